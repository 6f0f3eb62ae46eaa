using System;
using System.Linq.Expressions;

namespace SilviA.ViewModel
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// The name of the property in an expression such as () => ProductKey.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
