#pragma warning disable 1591

namespace TaggerLibCSharp
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="tabbles")]
	public partial class db1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public db1DataContext() : 
    		base(global::TaggerLibCSharp.Properties.Settings.Default.tabblesConnectionString, mappingSource)
    {
    }
    
    public db1DataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    

    public db1DataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public db1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public db1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public System.Data.Linq.Table<color> colors
    {
			get
			{
				return this.GetTable<color>();
			}
    }
    
    public System.Data.Linq.Table<tabble_file> tabble_files
    {
			get
			{
				return this.GetTable<tabble_file>();
			}
    }
    
    public System.Data.Linq.Table<file> files
    {
			get
			{
				return this.GetTable<file>();
			}
    }
    
    public System.Data.Linq.Table<tabble> tabbles
    {
			get
			{
				return this.GetTable<tabble>();
			}
    }
	}

	#pragma warning restore 1591
}
