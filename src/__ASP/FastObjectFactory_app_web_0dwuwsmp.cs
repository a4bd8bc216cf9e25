namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_0dwuwsmp class.
    ///This class provides methods to create a new instance of a given type without using reflection.
    ///These methods are faster than using Activator.CreateInstance or Reflection.ConstructorInfo.Invoke.
    ///</summary>
    internal class FastObjectFactory_app_web_0dwuwsmp {
        
        /// <summary>
        /// The private constructor stops instances; only the static create methods are used.
        /// </summary>
        private FastObjectFactory_app_web_0dwuwsmp() {
        }
        
        private static object Create_ASP__Page_Views_Shared__Layout_cshtml() {
            return new ASP._Page_Views_Shared__Layout_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared__ItemNotFound_cshtml() {
            return new ASP._Page_Views_Shared__ItemNotFound_cshtml();
        }
    }
}
