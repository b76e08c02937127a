namespace Fenvalix.LanveRa.Core.Domain
{
    using System.Data;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.Data.Linq.Mapping;

    public class FenvalixTestDataContext : System.Data.Linq.DataContext
    {
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public FenvalixTestDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public FenvalixTestDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        public FenvalixTestDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public FenvalixTestDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
    }
}
#pragma warning restore 1591
