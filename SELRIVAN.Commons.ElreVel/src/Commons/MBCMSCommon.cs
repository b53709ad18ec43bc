/*
 * Looks up a file's MIME content type in the Windows registry entry for its extension, falling
 * back to a generic binary type when none is registered.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    public class MBCMSCommon
    {
        public static string GetContentType(string fileName)
        {
            string contentType = "application/octetstream";
            fileName = SELRIVANFileCommon.GetFileName(fileName);
            string extension = Path.GetExtension(fileName);
            // Registry.ClassesRoot holds a subkey per extension, such as .pdf, whose Content Type
            // value is read.
            RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(extension);
            if (registryKey != null && registryKey.GetValue("Content Type") != null)
            {
                contentType = registryKey.GetValue("Content Type").ToString();
            }
            return contentType;
        } //GetContentType

    } //MBCMSCommon
}
