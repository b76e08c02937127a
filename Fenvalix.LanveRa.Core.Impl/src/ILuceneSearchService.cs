/*
 * Declares a search contract with three members: a way to build indexes, a text search that
 * returns SearchResult lists, and an event that subscribers can attach to.
 */
#region usings
using System;
using System.Collections.Generic;
using Fenvalix.LanveRa.Core.DomainModel;
using StructureMap;
using log4net;
using Lucene.Net.Index;
using Lucene.Net.Analysis;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Documents;
using Lucene.Net.Analysis.Standard;
#endregion

namespace Fenvalix.LanveRa.Core.Impl
{
    /// <summary>
    /// StructureMap resolves this interface to the concrete type registered under the key Default
    /// when no other instance is requested.
    /// </summary>
    [PluginFamily("Default")]
    public interface ILuceneSearchService
    {
        event EventHandler RecordAddedEvent;
        List<SearchResult> Search(string InputText);
        void BuildIndexes();
    }
}
