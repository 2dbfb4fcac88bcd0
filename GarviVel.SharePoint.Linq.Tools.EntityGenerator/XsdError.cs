/*
 * Declares an empty public class with no members, fields or behavior.
 */
namespace GarviVel.SharePoint.Linq.Tools.EntityGenerator {
    public class XsdError {

    }
}
