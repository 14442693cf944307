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
            var xProperty = prObject.GetType().GetProperty(prProprtyName);
            if (xProperty != null)
            {
                xValue = xProperty.GetValue(prObject, null);
            }

            return xValue;
        }

        public static void CloneObject(object xSource, object xDestination)
        {
            var x1 = xSource.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite).ToList();
            var x2 = xDestination.GetType();
            foreach (PropertyInfo x3 in x1)
            {
                var x4 = x3.GetValue(xSource, null);
                PropertyInfo prop = x2.GetProperty(x3.Name);
                if (prop != null && prop.CanWrite)
                {
                    prop.SetValue(xDestination, x4, null);
                }
            }
        }

    }
}
