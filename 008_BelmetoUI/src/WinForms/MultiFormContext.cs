/*
 * Keeps one message loop alive for several forms: all are shown at once, each close decrements a
 * shared count, and reaching zero exits the loop.
 */
using System.Threading;
using System.Windows.Forms;

namespace Belmeto.UI.WinForms
{
    public class MultiFormContext : ApplicationContext
    {
        private int _openForms;

        public MultiFormContext(params Form[] forms)
        {
            _openForms = forms.Length;

            foreach (var form in forms)
            {
                form.FormClosed += (s, args) => {
                                         if (Interlocked.Decrement(ref this._openForms) == 0)
                                            ExitThread();
                };
                form.Show();
            }
        }
    }
}
