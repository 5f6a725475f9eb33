using System;
using System.Configuration;
using System.Windows.Forms;

namespace AsStok
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // A full program sets the user's rights at login; this one reads them from App.config.
            CRMClass.glbdegiskenler.Yetki8 = ConfigurationManager.AppSettings["Yetki8"];
            Application.EnableVisualStyles();
            Application.Run(new frmMinimumStok());
        }
    }
}
