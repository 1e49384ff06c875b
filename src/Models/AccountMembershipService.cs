/*
 * Exposes the ASP.NET static Membership API through IMembershipService, so each call goes to the
 * configured provider.
 */
using System.Web.Security;

namespace KendoMenu_Authorization.Models
{
    public class AccountMembershipService : IMembershipService
    {
        public int MinPasswordLength => Membership.MinRequiredPasswordLength;

        public bool ValidateUser(string userName, string password) => Membership.ValidateUser(userName, password);

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            // The null question and answer are passed as is and the account is created approved;
            // failures such as a duplicate name come back as a status rather than an exception.
            Membership.CreateUser(userName, password, email, null, null, true, out var status);
            return status;
        }

        /// <summary>
        /// A wrong old password returns false.
        /// </summary>
        public bool ChangePassword(string userName, string oldPassword, string newPassword) =>
            Membership.Provider.ChangePassword(userName, oldPassword, newPassword);
    }
}
