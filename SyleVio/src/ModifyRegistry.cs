namespace SyleVio;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
/// <summary>
/// Wraps one registry key (BaseRegistryKey plus SubKey) and folds value names to upper case on read
/// and write, so names are matched without regard to case.
/// </summary>
public class ModifyRegistry
{
    /// <summary>
    /// A property to show or hide error messages 
    /// (default = false)
    /// </summary>
    public bool ShowError { get; set; }

    /// <summary>
    /// A property to set the SubKey value
    /// (default = "SOFTWARE\\" + Application.ProductName.ToUpper())
    /// </summary>
    public string SubKey { get; set; } = "SOFTWARE\\" + Application.ProductName.ToUpper();

    /// <summary>
    /// A property to set the BaseRegistryKey value.
    /// (default = Registry.CurrentUser)
    /// </summary>
    public RegistryKey BaseRegistryKey { get; set; } = Registry.CurrentUser;

    /// <summary>
    /// To read a registry key.
    /// input: KeyName (string)
    /// output: value (string) 
    /// </summary>
    public string Read(string KeyName)
    {
        // open the registry subkey
        using RegistryKey rk = BaseRegistryKey.OpenSubKey(SubKey);
        // if it does not exist, retrun null
        if (rk == null) return null;

        // A missing SubKey gives null without an error; a value that exists but is not a string
        // makes the cast throw and also ends in null.
        try
        {
            //retrieve the value of the registry by KeyName (upper case)
            return (string)rk.GetValue(KeyName.ToUpper());
        }
        catch (Exception e)
        {
            //show the error if ShowError==true
            ShowErrorMessage(e, "Reading registry " + KeyName.ToUpper());
            return null;
        }
    }

    /// <summary>
    /// To write into a registry key.
    /// input: KeyName (string) , Value (object)
    /// output: true or fase
    /// </summary>
    public bool Write(string KeyName, object Value)
    {
        try
        {
            //write the value
            using RegistryKey rk = BaseRegistryKey.CreateSubKey(SubKey);
            // CreateSubKey opens the key when it exists, so a write never fails just because
            // SubKey has not been made yet.
            rk.SetValue(KeyName.ToUpper(), Value);

            // Returns false, never throws, so callers must check the result to learn of a failed
            // write.
            return true;
        }
        catch (Exception e)
        {
            //show the error if ShowError==true
            ShowErrorMessage(e, "Writing registry " + KeyName.ToUpper());
            return false;
        }
    }

    /// <summary>
    /// To delete a registry key.
    /// input: KeyName (string)
    /// output: true or false
    /// </summary>
    public bool DeleteKey(string KeyName)
    {
        try
        {
            // Opened for writing, as DeleteValue needs; a missing SubKey gives null.
            using RegistryKey rk = BaseRegistryKey.OpenSubKey(SubKey, true);
            // if SubKey does not exist, return
            if (rk == null) return true;
            else rk.DeleteValue(KeyName);

            // The name is not upper-cased here, unlike Read and Write, and DeleteValue throws when
            // the value is absent, which returns false.
            return true;
        }
        catch (Exception e)
        {
            //show the error if ShowError==true
            ShowErrorMessage(e, "Deleting SubKey " + SubKey);
            return false;
        }
    }

    /// <summary>
    /// To delete a sub key and any child.
    /// input: void
    /// output: true or false
    /// </summary>
    public bool DeleteSubKeyTree()
    {
        try
        {
            // Deletes SubKey and all its children under the base key; when SubKey is absent
            // nothing happens and the result is still true.
            // if SubKey not exist, return
            RegistryKey existing = BaseRegistryKey.OpenSubKey(SubKey);
            if (existing != null)
            {
                existing.Close();
                // delete the sub key tree
                BaseRegistryKey.DeleteSubKeyTree(SubKey);
            }
            // True means the key is gone, whether this call removed it or it never existed.
            return true;
        }
        catch (Exception e)
        {
            //show the error if ShowError==true
            ShowErrorMessage(e, "Deleting SubKey " + SubKey);
            return false;
        }
    }

    /// <summary>
    /// Retrieve the count of subkeys at SubKey.
    /// input: void
    /// ouput: int
    /// </summary>
    public int SubKeyCount()
    {
        // A missing SubKey counts as zero subkeys, the same result an error gives.
        try
        {
            //open the SubKey
            using RegistryKey rk = BaseRegistryKey.OpenSubKey(SubKey);
            // if SubKey exists
            return rk != null ? rk.SubKeyCount : 0;
        }
        catch (Exception e)
        {
            //show the error if ShowError==true
             ShowErrorMessage(e, "Retriving subkeys of " + SubKey);
            return 0;
        }
    }

    /// <summary>
    /// Retrieve the count of values in a key.
    /// input: void
    /// ouput: int
    /// </summary>
    public int ValueCount()
    {
        // A missing SubKey counts as zero values, so zero cannot tell an empty key from an absent
        // one.
        try
        {
            //open the SubKey
            using RegistryKey rk = BaseRegistryKey.OpenSubKey(SubKey);
            // if SubKey exists
            return rk != null ? rk.ValueCount : 0;
        }
        catch (Exception e)
        {
            // show the error if ShowError==true
            ShowErrorMessage(e, "Retriving keys of " + SubKey);
            return 0;
        }
    }

    /// <summary>
    /// Dodanie do rejestru do uruchamiania MelraRenStarter.exe przy starcie
    /// </summary>
    /// <param name="isChecked">True, false</param>
    public void RegisterInStartup(Boolean isChecked)
    {
        // Adds or removes the per-user log-on entry that starts MelraRenStarter.exe from this
        // program's own folder; OpenSubKey(..., true) opens the Run key for writing.
        using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey
            ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        if (isChecked)
        {
            // The stored path follows wherever this executable runs from, so moving the program
            // leaves a stale entry until this runs again.
            registryKey.SetValue("MelraRen XInput Emulator Premium", Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\" + "MelraRenStarter.exe");
        }
        else
        {
            // Checked first because DeleteValue throws when the value is missing.
            if (registryKey.GetValue("MelraRen XInput Emulator Premium") != null)
            {
                registryKey.DeleteValue("MelraRen XInput Emulator Premium");
            }
        }
    }

    /// <summary>
    /// Czy jest rejestracja do uruchamiania MelraRenStarter.exe przy starcie
    /// </summary>
    public Boolean IsRegisteredInStartup()
    {
        // Read-only open; true only when the same value name used by RegisterInStartup exists.
        using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey
            ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false);
        return registryKey.GetValue("MelraRen XInput Emulator Premium") != null;
    }

    /// <summary>
    /// Odczyt email i nazwy użytkownika zarejestrowane z prorgamu MelraRenStarter.exe
    /// </summary>
    /// <param name="email">Email</param>
    /// <param name="name">Nazwa użytkownika</param>
    public void GetUserData(out string email, out string name)
    {
        // Reads the user data stored by the starter tool; both outputs stay empty when the key or
        // a value is missing.
        using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey
            ("SOFTWARE\\World of Joysticks\\XInput Emulator Premium", false);
        email = "";
        name = "";
        if (registryKey != null)
        {
            String[] valueNames = registryKey.GetValueNames();
            if (valueNames.Length != 0)
            {
                // The values are looked up by exact case here, unlike Read, which upper-cases
                // names.
                if (Array.Exists(valueNames, element => element == "Email"))
                {
                    email = registryKey.GetValue("Email").ToString();
                }
                if (Array.Exists(valueNames, element => element == "FullName"))
                {
                    name = registryKey.GetValue("FullName").ToString();
                }
            }
        }
    }

    /// <summary>
    /// Standard error message
    /// </summary>
    private void ShowErrorMessage(Exception e, string Title)
    {
        // show the error if ShowError == true
        if (this.ShowError)
            MessageBox.Show(e.Message,
                Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
