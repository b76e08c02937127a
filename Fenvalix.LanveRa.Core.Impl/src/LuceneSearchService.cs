/*
 * Copies every ContentFilter row from the database into a Lucene index on disk, then answers
 * free-text queries against that index. BuildIndexes must run first, since Search only opens the
 * folder and reads whatever index was last committed there. Both methods share the folder path and
 * one analyzer, so queried words are tokenized the same way as the indexed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fenvalix.LanveRa.Core.Domain;
using Fenvalix.LanveRa.Core.DomainModel;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace Fenvalix.LanveRa.Core.Impl
{
    /// <summary>
    /// Indexes the ContentFilters rows in a Lucene index folder and searches them there.
    /// </summary>
    public class LuceneSearchService : ILuceneSearchService
    {
        private const LuceneVersion Version = LuceneVersion.LUCENE_48;
        private static readonly string[] SearchedFields = { "StringToFilter", "ReplaceWith" };
        /// <summary>
        /// StandardAnalyzer lowercases and splits text, so a query for "Bad" also matches stored
        /// "bad".
        /// </summary>
        private readonly Analyzer _analyzer = new StandardAnalyzer(Version);
        private readonly IDbConnection _connection;
        private readonly string _indexFolder;

        public LuceneSearchService(IDbConnection connection, string indexFolder)
        {
            _connection = connection;
            _indexFolder = indexFolder;
        }

        public event EventHandler RecordAddedEvent;

        public void BuildIndexes()
        {
            // OpenMode.CREATE replaces any index already in the folder, so each build is a full
            // rebuild rather than an append.
            var config = new IndexWriterConfig(Version, _analyzer) { OpenMode = OpenMode.CREATE };
            using (var context = new FenvalixTestDataContext(_connection))
            using (var directory = FSDirectory.Open(_indexFolder))
            using (var writer = new IndexWriter(directory, config))
            {
                foreach (var filter in context.GetTable<ContentFilter>())
                {
                    // The ID fields are stored only and cannot be searched. The two text fields
                    // are analyzed for search and also stored, so hits can be turned back into
                    // SearchResult values.
                    writer.AddDocument(new Document
                    {
                        new StoredField("ContentFilterID", filter.ContentFilterID),
                        new StoredField("AccountID", filter.AccountID),
                        new TextField("StringToFilter", filter.StringToFilter, Field.Store.YES),
                        new TextField("ReplaceWith", filter.ReplaceWith, Field.Store.YES)
                    });
                    // Fires once per added row, so a listener can count progress. Nothing is
                    // visible to searchers until the commit below.
                    RecordAddedEvent?.Invoke(this, EventArgs.Empty);
                }
                writer.Commit();
            }
        }

        public List<SearchResult> Search(string InputText)
        {
            using (var directory = FSDirectory.Open(_indexFolder))
            using (var reader = DirectoryReader.Open(directory))
            {
                var searcher = new IndexSearcher(reader);
                // InputText uses Lucene query syntax, and terms with no field name are searched in
                // both text fields.
                var query = new MultiFieldQueryParser(Version, SearchedFields, _analyzer).Parse(InputText);
                // MaxDoc asks for every document as a possible hit, in score order. Math.Max keeps
                // the count at 1 or more when the index is empty.
                return searcher.Search(query, Math.Max(1, reader.MaxDoc)).ScoreDocs
                    .Select(hit => searcher.Doc(hit.Doc))
                    .Select(doc => new SearchResult
                    {
                        ContentFilterID = doc.GetField("ContentFilterID").GetInt32Value().Value,
                        AccountID = doc.GetField("AccountID").GetInt32Value().Value,
                        StringToFilter = doc.Get("StringToFilter"),
                        ReplaceWith = doc.Get("ReplaceWith")
                    })
                    .ToList();
            }
        }
    }
}
