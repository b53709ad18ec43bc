using System.Collections;

namespace SELRIVAN.Commons.BraveLix.Interfaces.Forms
{
    /// <summary>
    /// Permission questions a form answers for the current user; codes narrow the check to
    /// particular records or companies.
    /// </summary>
    public interface IMBCFormPermission
    {
        Hashtable GetPermissionCodes();

        bool HasAdminPermission(Hashtable codes);
        bool HasCDAdminPermission(Hashtable codes);
        bool HasManagerPermission(Hashtable codes);
        bool HasWritePermission(Hashtable codes);
        bool HasReadPermission(Hashtable codes);
        bool HasPermission(string permissionName, Hashtable codes);
    }
}
