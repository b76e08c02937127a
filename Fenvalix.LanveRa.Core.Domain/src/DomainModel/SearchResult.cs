namespace Fenvalix.LanveRa.Core.DomainModel
{
    /// <summary>
    /// One hit of the Lucene search service: the content filter it stands for.
    /// </summary>
    public class SearchResult
    {
        public int ContentFilterID { get; set; }

        public int AccountID { get; set; }

        public string StringToFilter { get; set; }

        public string ReplaceWith { get; set; }
    }
}
