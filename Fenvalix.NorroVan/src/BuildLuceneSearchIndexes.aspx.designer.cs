namespace Fenvalix.NorroVan
{
    public partial class BuildLuceneSearchIndexes
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Button btnStart;

        protected global::System.Web.UI.WebControls.PlaceHolder phResults;
    }
}
