/*
 * Contract for validating credentials, creating users, changing passwords and exposing the minimum
 * password length.
 */
using System.Web.Security;

namespace KendoMenu_Authorization.Models
{
    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        /// <summary>
        /// The outcome comes back as a membership status, not a bool.
        /// </summary>
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
