using System.Collections.Generic;

namespace KendoMenu_Authorization.Models
{
    /// <summary>
    /// One node of the navigation tree; a heading leaves Action, Controller and Area null.
    /// </summary>
    public class MenuItem
    {
        public string Text { get; set; }
        public string Action { get; set; }
        public string Controller { get; set; }
        public string Area { get; set; }
        public List<MenuItem> SubMenu { get; set; }
    }
}
