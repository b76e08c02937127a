using System;
using System.Configuration;
using System.Web;
using Fenvalix.LanveRa.Core.Impl;
using Fenvalix.Stubs;
using StructureMap;

namespace Fenvalix.NorroVan
{
    public class Global : HttpApplication
    {
        /// <summary>
        /// Registers the search service that the pages resolve: a new one for each request, on its
        /// own connection, indexing into App_Data/LuceneIndex.
        /// </summary>
        protected void Application_Start(object sender, EventArgs e)
        {
            var connectionString = ConfigurationManager.ConnectionStrings["Fenvalix"].ConnectionString;
            var indexFolder = Server.MapPath("~/App_Data/LuceneIndex");
            ObjectFactory.Initialize(x => x.For<ILuceneSearchService>()
                .Use(() => new LuceneSearchService(new TranslatingConnection(connectionString), indexFolder))
                .Named("Default"));
        }
    }
}
