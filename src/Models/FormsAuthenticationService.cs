/*
 * Issues and clears the forms-authentication cookie on the current response, so
 * HttpContext.Current must exist.
 */
using System;
using System.Web.Security;

namespace KendoMenu_Authorization.Models
{
    public class FormsAuthenticationService : IFormsAuthenticationService
    {
        public void SignIn(String userName, Boolean createPersistentCookie) =>
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);

        public void SignOut() => FormsAuthentication.SignOut();
    }
}
