/*
 * Throws ArgumentNullException for null arguments, passing the given name as the exception's
 * parameter name.
 */
using System;

namespace App.Docking
{
    internal static class ArgumentGuard
    {
        internal static void NotNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }

        /// <summary>
        /// Call, Invoke and Execute behave exactly like NotNull.
        /// </summary>
        internal static void Call(object value, string name)
        {
            NotNull(value, name);
        }

        internal static void Invoke(object value, string name)
        {
            NotNull(value, name);
        }

        internal static void Execute(object value, string name)
        {
            NotNull(value, name);
        }
    }
}
