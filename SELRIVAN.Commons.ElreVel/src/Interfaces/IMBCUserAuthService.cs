/*
 * Declares session authentication members. They issue a session code from the application code,
 * credentials, cd, cd2 and hardware info, list a user's services, validate or end a session,
 * change a password and look up a view. Every member except IsValidSession returns a
 * SELRIVANServiceResult.
 */
using SELRIVAN.Commons.ElreVel.Services;
using SELRIVAN.Commons.ElreVel.Session;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCUserAuthService
    {
        SELRIVANServiceResult	GetNewSessionCode(string applicationCode, string userName, string password, string cd, string cd2, string hardwareInfo);
        SELRIVANServiceResult	GetUserServiceList(string applicationCode, string userName, string password);
        bool				IsValidSession(SELRIVANSessionInfo session);
        SELRIVANServiceResult	Logoff(SELRIVANSessionInfo session);
        SELRIVANServiceResult	ChangeUserPassword(SELRIVANSessionInfo session, string userCode, string oldPassword, string password, string hardwareInfo);

		SELRIVANServiceResult	GetDataByCDForView(SELRIVANSessionInfo session, SELRIVANMethodParameter parameter);

    }
}
