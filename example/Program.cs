/*
 * Prints the generated navigation tree, then creates and validates a user inside a hosted ASP.NET
 * request using the command-line arguments.
 */
using KendoMenu_Authorization;
using KendoMenu_Authorization.Models;
using System;

class Program
{
    static void Main(string[] args)
    {
        foreach (var heading in NavigationService.Generate())
        {
            Console.WriteLine(heading.Text);
            // Only one nesting level is printed, so each leaf shows as Area/Controller/Action
            // under its heading.
            foreach (var leaf in heading.SubMenu)
                Console.WriteLine($"  {leaf.Text}: {leaf.Area}/{leaf.Controller}/{leaf.Action}");
        }
        // The arguments are read as user name, password and email, so at least three are needed.
        Console.WriteLine(WebServer.Run(a => new AccountMembershipService().CreateUser(a[0], a[1], a[2]) + "\n" +
            new AccountMembershipService().ValidateUser(a[0], a[1]), args));
    }
}
