/*
 * Checks the navigation tree's shape and runs the membership and forms-authentication wrappers
 * inside a hosted ASP.NET request.
 */
using KendoMenu_Authorization;
using KendoMenu_Authorization.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using Xunit;

public class Tests
{
    [Fact]
    public void MenuHasPublicAndAdminHeadingsOverHomeAndAbout()
    {
        var menu = NavigationService.Generate();
        // Prepend lists each heading before its leaves, and "-" marks a null; the public leaves'
        // empty Area leaves a trailing space.
        Assert.Equal(new[] { "Public - - -", "Home Index Home ", "About About Home ", "Admin - - -",
            "Home Index Home Administrator", "About About Home Administrator" },
            menu.SelectMany(h => h.SubMenu.Prepend(h)).Select(m => $"{m.Text} {m.Action ?? "-"} {m.Controller ?? "-"} {m.Area ?? "-"}"));
        // Clearing the returned list must not change the next call's result.
        menu.Clear();
        Assert.Equal(2, NavigationService.Generate().Count);
    }

    [Fact]
    public void MembershipRegistersValidatesAndChangesPasswords()
    {
        // The duplicate fails even with a different email, the wrong old password is refused, and
        // 7 is the configured minimum length.
        Assert.Equal("Success DuplicateUserName False True True 7", WebServer.Run(a =>
        {
            var service = new AccountMembershipService();
            return string.Join(" ", service.CreateUser("ann", "secret1", "ann@a"), service.CreateUser("ann", "secret1", "ann@b"),
                service.ChangePassword("ann", "wrong", "secret2"), service.ChangePassword("ann", "secret1", "secret2"),
                service.ValidateUser("ann", "secret2"), service.MinPasswordLength);
        }));
    }

    [Fact]
    public void SignInIssuesAPersistentCookieAndSignOutEmptiesIt()
    {
        Assert.Equal("ann True True", WebServer.Run(a =>
        {
            var cookies = HttpContext.Current.Response.Cookies;
            var service = new FormsAuthenticationService();
            service.SignIn("ann", true);
            // The cookie is kept before SignOut, which replaces it under the same name with an
            // empty value.
            var cookie = cookies[FormsAuthentication.FormsCookieName];
            service.SignOut();
            return $"{FormsAuthentication.Decrypt(cookie.Value).Name} {cookie.Expires > DateTime.Now} {cookies[cookie.Name].Value == ""}";
        }));
    }
}
