namespace Java.Interop {

	internal class __TypeRegistrations {
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		private static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var t   = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t is null) {
				return null;
			}
			return global::System.Type.GetType (t);
		}
		static string[] package_com_st_syroza_mappings;
		static string[] package_com_st_syroza_type4a_mappings;
		static global::System.Type? lookup_com_st_syroza_package (string klass)
		{
			if (package_com_st_syroza_mappings == null) {
				package_com_st_syroza_mappings = new string[] {
					"com/st/syroza/RFReaderInterface$InventoryMode:Com.ST.Syroza.IRFReaderInterface/InventoryMode",
					"com/st/syroza/RFReaderInterface$TransceiveMode:Com.ST.Syroza.IRFReaderInterface/TransceiveMode",
				};
			}
			return Lookup (package_com_st_syroza_mappings, klass);
		}
		static global::System.Type? lookup_com_st_syroza_type4a_package (string klass)
		{
			if (package_com_st_syroza_type4a_mappings == null) {
				package_com_st_syroza_type4a_mappings = new string[] {
					"com/st/syroza/type4a/STType4GpoInterface$GpoMode:Com.ST.Syroza.Type4a.ISTType4GpoInterface/GpoMode",
				};
			}
			return Lookup (package_com_st_syroza_type4a_mappings, klass);
		}

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new[] {
						  "com/st/syroza",
						  "com/st/syroza/type4a",
					},
					new[] {
						  new global::System.Converter<string, global::System.Type?> (lookup_com_st_syroza_package),
						  new global::System.Converter<string, global::System.Type?> (lookup_com_st_syroza_type4a_package),
					}
			);
		}
	}
}
