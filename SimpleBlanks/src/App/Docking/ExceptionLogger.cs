/*
 * Records exceptions together with the caller's state. Every public entry point ends in Record,
 * either passing its array straight through or first putting the source at index 0 through
 * Prepend. Record formats the type, the message and one line per state value, writes that text to
 * Trace as an error, and stores it in the exception's Data under the logger's type name only if no
 * text is stored there yet. Because callers rethrow, an exception logged at several levels keeps
 * the innermost text in Data while Trace receives every one.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace App.Docking
{
    internal static class ExceptionLogger
    {
        internal static void LogException(Exception exception)
        {
            Record(exception, new object[0]);
        }

        internal static void LogError(Exception exception, object source)
        {
            Record(exception, new object[] { source });
        }

        internal static void LogErrorWithValue(Exception exception, object source, object value)
        {
            Record(exception, new object[] { source, value });
        }

        /// <summary>
        /// All the params overloads differ only in name and build the same state array.
        /// </summary>
        internal static void LogErrorWithState(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void LogErrorWithValues(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void LogErrorWithLocals(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void LogErrorWithDetails(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void LogErrorWithPosition(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void LogErrorWithArguments(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        internal static void Log(Exception exception, object[] state)
        {
            Record(exception, state);
        }

        internal static void Report(Exception exception, object[] state)
        {
            Record(exception, state);
        }

        internal static void ReportState(Exception exception, object source, params object[] values)
        {
            Record(exception, Prepend(source, values));
        }

        /// <summary>
        /// A null values array, which a single null params argument produces, yields just the
        /// source. Example: source S with values {a, b} gives {S, a, b}.
        /// </summary>
        private static object[] Prepend(object source, object[] values)
        {
            object[] state = new object[(values == null ? 0 : values.Length) + 1];
            state[0] = source;
            if (values != null)
                values.CopyTo(state, 1);
            return state;
        }

        /// <summary>
        /// Produces text like "Int32 = 5". If converting the value throws, only the type name is
        /// used.
        /// </summary>
        private static string Describe(object value)
        {
            if (value == null)
                return "null";
            try
            {
                return string.Concat(value.GetType().Name, " = ", Convert.ToString(value));
            }
            catch
            {
                return value.GetType().Name;
            }
        }

        private static void Record(Exception exception, object[] state)
        {
            // A null exception is ignored and nothing is traced.
            if (exception == null)
                return;
            StringBuilder text = new StringBuilder();
            text.Append(exception.GetType().FullName).Append(": ").Append(exception.Message);
            if (state != null)
            {
                for (int i = 0; i < state.Length; i++)
                {
                    text.AppendLine();
                    // Each entry is indented and numbered by its position, with the source as [0]
                    // when Prepend built the array.
                    text.Append("  [").Append(i).Append("] ");
                    text.Append(Describe(state[i]));
                }
            }
            // The first stored text is kept, so later logging of the same exception never
            // overwrites it.
            if (!exception.Data.Contains(typeof(ExceptionLogger).FullName))
                exception.Data[typeof(ExceptionLogger).FullName] = text.ToString();
            Trace.TraceError(text.ToString());
        }
    }
}
