/*
 * Runs Start three times while an idle handler answers each open form, then checks the registry
 * and returns the failure count as the exit code.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QuaviNor
{
    class Tests
    {
        static bool bOK;

        static int Main()
        {
            Application.Idle += delegate
            {
                if (Application.OpenForms.Count == 0)
                    return;
                Form f = Application.OpenForms[0];
                // A FormStart is accepted only while bOK is set; any other form is closed.
                if (bOK && f is FormStart)
                    f.AcceptButton.PerformClick();
                else
                    f.Close();
            };
            bOK = true;
            new Start(new string[] { "Uninstall<>" });
            bOK = false;
            new Start(new string[0]);
            // The first check passes when the SolleLioWin key is absent after the first two runs.
            int iFailed = Registry.CurrentUser.OpenSubKey(@"Software\SolleLioWin") == null ? 0 : 1;
            bOK = true;
            new Start(new string[0]);
            if (!"YACWIN".Equals(Registry.GetValue(@"HKEY_CURRENT_USER\Software\SolleLioWin", "sProductCode", null)))
                iFailed++;
            // There are two checks in all, so passed is two minus the failures.
            Console.WriteLine("{0} passed, {1} failed", 2 - iFailed, iFailed);
            return iFailed;
        }
    }
}
