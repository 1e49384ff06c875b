/*
 * Builds a fixed two-level menu tree: a Public group and an Admin group, each holding Home and
 * About links. The tree is hard-coded in one method and built from new objects on every call, so a
 * caller may change the returned list without affecting later calls.
 */
using KendoMenu_Authorization.Models;
using System.Collections.Generic;
using System.Web.Mvc;

namespace KendoMenu_Authorization
{
    public static class NavigationService
    {
        public static List<MenuItem> Generate()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    // Top-level groups set only Text and SubMenu, so they act as headings with no
                    // route of their own.
                    Text = "Public",
                    SubMenu = new List<MenuItem>()
                    {
                        new MenuItem()
                        {
                            Text = "Home",
                            Action = "Index",
                            Controller = "Home",
                            Area = ""
                        },
                        new MenuItem()
                        {
                            Text = "About",
                            Action = "About",
                            Controller = "Home",
                            Area = ""
                        }
                    }
                },
                new MenuItem()
                {
                    Text = "Admin",
                    SubMenu = new List<MenuItem>()
                    {
                        new MenuItem()
                        {
                            // These entries use the same Text, Action and Controller as the public
                            // ones; only Area, set to Administrator, tells them apart.
                            Text = "Home",
                            Action = "Index",
                            Controller = "Home",
                            Area = "Administrator"
                        },
                        new MenuItem()
                        {
                            Text = "About",
                            Action = "About",
                            Controller = "Home",
                            Area = "Administrator"
                        }
                    }
                }
            };
        }
    }
}
