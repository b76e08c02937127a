/*
 * Resolves the Lucene search service on each page load and hooks its record-added event; clicking
 * start clears the results area and builds indexes, with each raised event appending a line.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Fenvalix.LanveRa.Core.Impl;
using StructureMap;

namespace Fenvalix.NorroVan
{
    public partial class BuildLuceneSearchIndexes : System.Web.UI.Page
    {
        private ILuceneSearchService _luceneSearchService;
        protected void Page_Load(object sender, EventArgs e)
        {
            _luceneSearchService = StructureMap.ObjectFactory.GetInstance<ILuceneSearchService>();
            // Page_Load runs before click handlers, so the subscription is in place when
            // BuildIndexes raises events.
            _luceneSearchService.RecordAddedEvent += new EventHandler(_luceneSearchService_RecordAddedEvent);
        }

        private void _luceneSearchService_RecordAddedEvent(object sender, EventArgs e)
        {
            this.phResults.Controls.Add(new LiteralControl("<BR>Record added"));
        }

        protected void btnStart_Click(object sender, EventArgs e)
        {
            // Clearing first leaves only this run's lines.
            this.phResults.Controls.Clear();
            _luceneSearchService.BuildIndexes();
        }
    }
}
