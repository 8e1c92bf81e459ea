/*
 * Entry point that loads the saved profile, writes the product code, version and purchase link
 * into it, and gates startup on a license flag. It then runs the converter window between WMA
 * setup and teardown, and saves the profile once that window closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace QuaviNor
{
    class Start
    {
        YProfile profile = null;

        string sProductCode = "YACWIN";
        string sProductVersion = YAPI.GetShortVersion(Application.ProductVersion);
        string sProfilename = "SolleLioWin";

        string sPurchaseLink = "http://www.regsoft.net/purchase.php3?productid=YOUR_PRODUCT_ID";

        [STAThread]
        static void Main(string[] Args)
        {
            new Start(Args);
        }

        public Start(string[] Args)
        {
            profile = new YProfile();

            // An argument starting with the uninstall marker ends startup before anything is
            // restored, run or stored.
            if (Args.Length >= 1 && Args[0].StartsWith("Uninstall<>"))
                return;

            profile.RestoreProfile(sProfilename);

            profile.WriteStringGlobal("sProductCode", sProductCode);
            profile.WriteStringGlobal("sProductVersion", sProductVersion);
            profile.WriteStringGlobal("sPurchaseLink", sPurchaseLink);

            // Without the flag, only an OK result from the trial dialog continues; any other
            // result returns without initializing WMA or saving the profile.
            if (!profile.GetBoolGlobal("bLicense"))
            {
                FormStart f = new FormStart(profile);
                f.Icon = (Icon)new ComponentResourceManager(typeof(FormConverter)).GetObject("$this.Icon");
                f.Text = Application.ProductName;
                f.message = string.Format("Thank you for trying {0}.\r\n\r\nProcessing length is limited during the trial. You need to buy a license key to convert it to a full version.", Application.ProductName);

                if (DialogResult.OK != f.ShowDialog())
                    return;
            }

            NativeSound.Initialize_WMA();
            
            Application.Run(new FormConverter(profile));

            // Reached only after Application.Run returns, when the main form has closed.
            NativeSound.Terminate_WMA();

            // Stored last, so any change the form made to the shared profile is included.
            profile.StoreProfile();
        }
    }
}
