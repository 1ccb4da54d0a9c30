// Stand-in for the Welririx platform: the signed-in user and the applet that is running.
// Sign-in is not rebuilt: there is one user, with every permission.
namespace Welririx.Core
{
    using Welririx.Core.Security;

    /// <summary>The context of the running applet: its instance id and the signed-in user.</summary>
    public class Context
    {
        [System.ThreadStatic] static Context current;

        /// <summary>Instance id of the running applet.</summary>
        public int InstanceId { get; set; }

        public static Context CurrentContext
        {
            get { return current ?? (current = new Context()); }
            set { current = value; }
        }

        public User CurrentUser { get { return User.SignedIn; } }
    }
}

namespace Welririx.Core.Security
{
    public class User
    {
        public static readonly User SignedIn = new User { Name = "admin" };
        public string Name { get; set; }
        public bool HasPermission(string path) { return true; }
    }
}

namespace Welririx.Common.Utility
{
    using System;
    using System.Globalization;

    public static class Converter
    {
        public static int CastToInt(object value)
        {
            if (value == null || value is DBNull || value.ToString().Trim() == "") return 0;
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Converts a stored or entered value to the type of a component property.</summary>
        public static object To(Type type, object value)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value is string && ((string)value).Trim() == "" && t != typeof(string)))
                return t == type && t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(DateTime)) return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            if (t == typeof(bool) && value is string) return value.ToString() == "1" || value.ToString().ToLower() == "true" || value.ToString().ToLower() == "on";
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        /// <summary>Shows a property value in a control.</summary>
        public static string Show(object value)
        {
            if (value == null) return "";
            if (value is DateTime) return ((DateTime)value).ToString(((DateTime)value).TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
