/*
 * Holds a static method that builds a new login page view object on each call.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_hnrl3gwf {
        /// <summary>
        /// The private constructor keeps other code from creating instances.
        /// </summary>
        private FastObjectFactory_app_web_hnrl3gwf() {
        }
        private static object Create_ASP__Page_Views_Login_Index_cshtml() {
            return new ASP._Page_Views_Login_Index_cshtml();
        }
    }
}
