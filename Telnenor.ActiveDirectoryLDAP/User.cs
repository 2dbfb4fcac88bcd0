using GarviVel.DirectoryServices.Linq;

namespace Telnenor.ActiveDirectoryLDAP
{
    /// <summary>
    /// A directory user: the person entry's cn and mail.
    /// </summary>
    [DirectoryClass("person")]
    public class User
    {
        [DirectoryAttribute("cn")]
        public string Name { get; set; }

        [DirectoryAttribute("mail")]
        public string Mail { get; set; }
    }
}
