/*
 * Stores one product key, in its text form, in the ProductKey value of a subkey under
 * HKEY_CURRENT_USER, and reads it back through ProductKey.Parse.
 */
using Microsoft.Win32;

namespace Dalleno.Licensing
{
    public sealed class ProductKeyManager
    {
        readonly string location;
        public ProductKeyManager(string location)
        {
            this.location = location;
        }

        public ProductKey GetKey()
        {
            RegistryKey key = null;            
            try
            {
                key = Registry.CurrentUser.OpenSubKey(location);
                if (key == null) return null;
                var r = key.GetValue("ProductKey");                
                if (r == null) return null;
                return ProductKey.Parse(r.ToString());
            }
            catch
            {
                // Any failure here, including a stored value that does not parse, returns null,
                // the same as a missing subkey or value.
                return null;
            }
            finally
            {
                if (key != null) key.Close();
            }
        }

        public bool InstallKey(ProductKey key)
        {
            RegistryKey regKey = null;
            try
            {
                // CreateSubKey opens the subkey or creates it if needed; any exception in this
                // block gives a false result.
                regKey = Registry.CurrentUser.CreateSubKey(location);
                regKey.SetValue("ProductKey", key.ToString());
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (regKey != null) regKey.Close();
            }           
        }
    }
}
