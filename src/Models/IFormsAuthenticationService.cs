/*
 * Contract for signing a user in, optionally persistently, and back out.
 */
using System;
using System.Web.Security;

namespace KendoMenu_Authorization.Models
{
    public interface IFormsAuthenticationService
    {
        void SignIn(String userName, Boolean createPersistentCookie);
        void SignOut();
    }
}
