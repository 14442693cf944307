/*
 * Reflection helpers that read one public property by name and copy same-named public properties
 * between objects, which may be of different types.
 */
using System.Linq;
using System.Reflection;
using System.Web.UI.WebControls;

namespace telroTia
{
    public static class eqGeneral
    {
        public static object GetPropertyValue(this object prObject, string prProprtyName)
        {
            object xValue = null;
            // The name match is case-sensitive, and an unknown name returns null rather than
            // throwing.
            var xProperty = prObject.GetType().GetProperty(prProprtyName);
            if (xProperty != null)
            {
                xValue = xProperty.GetValue(prObject, null);
            }

            return xValue;
        }

        public static void CloneObject(object xSource, object xDestination)
        {
            // Values are copied shallowly, so reference-type properties end up shared by both
            // objects; a same-named destination property of an incompatible type makes SetValue
            // throw.
            var xProperties = xSource.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite).ToList();
            var xDestinationType = xDestination.GetType();
            foreach (PropertyInfo xProperty in xProperties)
            {
                var xValue = xProperty.GetValue(xSource, null);
                PropertyInfo prop = xDestinationType.GetProperty(xProperty.Name);
                if (prop != null && prop.CanWrite)
                {
                    prop.SetValue(xDestination, xValue, null);
                }
            }
        }

    }
}
