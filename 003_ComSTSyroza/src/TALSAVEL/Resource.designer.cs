namespace TALSAVEL {
    
    
    /// <summary>
    ///  A specialized resource class for Xamarin.Android
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Android.Sdk.ILLink", "9.0.10.1-servicing.25403.10+f7b589fadb51c94e5dd8dbdc8e16878311f453b2")]
    [global::Microsoft.Android.Runtime.PreserveAttribute(AllMembers=true)]
    public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
        
        public Resource() {
        }
    }
}
