/*
 * Keeps settings in an in-memory table that is loaded from, and saved back to, a per-user registry
 * key under Software. RestoreProfile must run first, because it sets the key path that
 * StoreProfile writes to.
 */
using System.Collections;
using Microsoft.Win32;

namespace QuaviNor
{
    class YProfile
    {
        Hashtable values = new Hashtable();
        string sKey;

        public void RestoreProfile(string sProfilename)
        {
            sKey = @"Software\" + sProfilename;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(sKey);
            if (key == null)
                return;
            foreach (string sName in key.GetValueNames())
                values[sName] = key.GetValue(sName);
            key.Close();
        }

        public void WriteStringGlobal(string sName, string sValue)
        {
            values[sName] = sValue;
        }

        public bool GetBoolGlobal(string sName)
        {
            // Compares against the string "True", so a missing name, another string or a
            // non-string value all give false.
            return "True".Equals(values[sName]);
        }

        public void StoreProfile()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(sKey);
            // Every entry in the table is written, including those only read at restore time.
            foreach (DictionaryEntry entry in values)
                key.SetValue((string)entry.Key, entry.Value);
            key.Close();
        }
    }
}
