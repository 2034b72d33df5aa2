/*
 * Gives TOTPWindow a parameterless constructor by passing fixed sample window information to the
 * base.
 */
using Belmeto.Sys.Security;

namespace Belmeto.UI.Windows
{
    internal class TOTPDesignInstance: TOTPWindow
    {
        public TOTPDesignInstance() : base(new TOTPWindowInfo("alma", "id", appName: "SAP k.a. Security", title: "Enter Securty Code"))
        {
        }
    }
}
