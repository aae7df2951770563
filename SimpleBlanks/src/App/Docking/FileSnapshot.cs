/*
 * Builds display text from reflection metadata and from a file path. SignatureFormatter turns a
 * type, field or method into a qualified name string, joining the parts with separator strings
 * taken from ResourceKeys and choosing options through flags read from NumericConstants.
 * FileSnapshot reads a path once in its constructor and caches its existence, name parts, a detail
 * string, shell type name, size and last-write time, along with their formatted texts. Every later
 * property returns or recombines those cached values. Each member catches any exception, passes it
 * with its inputs to ExceptionLogger, and rethrows it unchanged.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Docking
{
    internal sealed class SignatureFormatter
    {
        /// <summary>
        /// Set once by the static constructor and read through IsVerbose; it is true when the
        /// constant is nonzero.
        /// </summary>
        internal static bool Verbose;

        /// <summary>
        /// Runs before the first use of the class, so Verbose is fixed before any caller can read
        /// it.
        /// </summary>
        static SignatureFormatter()
        {
            Verbose = NumericConstants.GetInt(32556) != 0;
        }

        public static bool IsVerbose
        {
            get
            {
                try
                {
                    return Verbose;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogException(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Delegates to the two-argument overload, taking the nested flag from a constant that is
        /// nonzero for true.
        /// </summary>
        public static string FormatType(Type type)
        {
            try
            {
                return FormatType(type, NumericConstants.GetInt(32520) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, type);
                throw;
            }
        }

        /// <summary>
        /// Recurses up the DeclaringType chain, so the outermost type is written first, prefixed
        /// with its namespace. For Inner declared in Outer in namespace N, the result is N,
        /// separator, Outer, then the nested-or-plain separator, then Inner. Each extra level of
        /// nesting adds one more separator and name.
        /// </summary>
        public static string FormatType(Type type, bool nested)
        {
            try
            {
                if (type.DeclaringType != null)
                {
                    // The nested flag picks between two separator strings, but only at the
                    // boundaries between enclosing and nested types.
                    return string.Concat(FormatType(type.DeclaringType, nested), nested ? ResourceKeys.GetString(50678) : ResourceKeys.GetString(38540), type.Name);
                }
                // string.Concat treats a null Namespace, as for a type in the global namespace, as
                // empty, so the result then starts with the separator.
                return string.Concat(type.Namespace, ResourceKeys.GetString(38540), type.Name);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValue(ex, type, nested);
                throw;
            }
        }

        /// <summary>
        /// Formats the declaring type with its own flag constant, then appends the separator and
        /// the field name.
        /// </summary>
        public static string FormatField(FieldInfo field)
        {
            try
            {
                return string.Concat(FormatType(field.DeclaringType, NumericConstants.GetInt(32524) != 0), ResourceKeys.GetString(38540), field.Name);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, field);
                throw;
            }
        }

        /// <summary>
        /// Writes the formatted declaring type, the separator and the method name. For a generic
        /// method it adds the generic argument names between opening and closing resource strings.
        /// It then adds the parameter list between its own opening and closing strings.
        /// </summary>
        public static string FormatMethod(MethodInfo method)
        {
            // These locals are declared before the try block so the catch can pass their partial
            // values to the logger.
            StringBuilder stringBuilder = null;
            Type[] genericArguments = null;
            int i = 0;
            ParameterInfo[] parameters = null;
            int j = 0;
            string text = null;
            try
            {
                stringBuilder = new StringBuilder();
                stringBuilder.Append(FormatType(method.DeclaringType, NumericConstants.GetInt(32528) != 0));
                stringBuilder.Append(ResourceKeys.GetString(38540));
                stringBuilder.Append(method.Name);
                if (method.IsGenericMethod)
                {
                    genericArguments = method.GetGenericArguments();
                    stringBuilder.Append(ResourceKeys.GetString(49244));
                    // The start index, bound check and step all come from constants, so the loop
                    // visits only the indices those values select.
                    for (i = NumericConstants.GetInt(32532); i < genericArguments.Length; i += NumericConstants.GetInt(32540))
                    {
                        // A separator goes before each argument whose index is above the
                        // threshold, which keeps it from appearing before the first argument
                        // written.
                        if (i > NumericConstants.GetInt(32536))
                        {
                            stringBuilder.Append(ResourceKeys.GetString(49289));
                        }
                        stringBuilder.Append(genericArguments[i].Name);
                    }
                    stringBuilder.Append(ResourceKeys.GetString(49247));
                }
                stringBuilder.Append(ResourceKeys.GetString(49292));
                parameters = method.GetParameters();
                for (j = NumericConstants.GetInt(32544); j < parameters.Length; j += NumericConstants.GetInt(32552))
                {
                    if (j > NumericConstants.GetInt(32548))
                    {
                        stringBuilder.Append(ResourceKeys.GetString(27216));
                    }
                    // A fallback text is used when a parameter reports no ParameterType.
                    text = ResourceKeys.GetString(50681);
                    if (parameters[j].ParameterType != null)
                    {
                        text = parameters[j].ParameterType.Name;
                    }
                    // Each parameter is written as its type name, a separator string and the
                    // parameter name.
                    stringBuilder.Append(string.Concat(text, ResourceKeys.GetString(27819), parameters[j].Name));
                }
                stringBuilder.Append(ResourceKeys.GetString(49295));
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValues(ex, method, stringBuilder, genericArguments, i, parameters, j, text);
                throw;
            }
        }
    }

    /// <summary>
    /// An immutable view of one path, used for display: every field is filled in the constructor
    /// and never changed afterwards.
    /// </summary>
    public sealed class FileSnapshot
    {
        private bool isFile;

        private long length;

        private string fullPath = string.Empty;

        private string directoryName = string.Empty;

        private string fileName = string.Empty;

        private string detail = string.Empty;

        private string typeName = string.Empty;

        private string sizeText = string.Empty;

        private DateTime lastWriteTime = DateTime.MinValue;

        private string dateText = string.Empty;

        /// <summary>
        /// The order of steps matters. isFile must be set before IsFile is read, fileName before
        /// the type name lookup, length before sizeText, and lastWriteTime before dateText, because
        /// each later step reads the earlier field through its property.
        /// </summary>
        public FileSnapshot(string path)
        {
            fullPath = path;
            // File.Exists returns false for directories, missing paths and paths it cannot check.
            // Every such path takes the non-file branches below.
            isFile = File.Exists(path);
            var fileInfo = IsFile ? new FileInfo(path) : FileHolder.File;
            // Path.GetDirectoryName can return null, for example for a root path, so DirectoryName
            // is not guaranteed to be non-empty.
            directoryName = Path.GetDirectoryName(path);
            fileName = Path.GetFileName(path);
            // Detail is read only for an existing file; otherwise it stays empty.
            detail = IsFile ? FileDetailReader.Read(path) : string.Empty;
            typeName = ShellFileHelper.GetFileTypeName(FileName);
            // A non-file gets its length from a constant, so SizeText then formats that value and
            // not a real size.
            length = IsFile ? fileInfo.Length : NumericConstants.GetInt(14088);
            sizeText = ShellFileHelper.FormatFileSize(Length);
            lastWriteTime = IsFile ? fileInfo.LastWriteTime : DateTime.MinValue;
            // DateText is always produced, even for a non-file, where it formats DateTime.MinValue
            // with the resource format string.
            dateText = string.Format(ResourceKeys.GetString(31828), LastWriteTime);
        }

        /// <summary>
        /// This and the following properties share one pattern: return a cached value or combine
        /// other properties, and log then rethrow anything that escapes.
        /// </summary>
        public string FullPath
        {
            get
            {
                try
                {
                    return fullPath;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public bool IsFile
        {
            get
            {
                try
                {
                    return isFile;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string DirectoryName
        {
            get
            {
                try
                {
                    return directoryName;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string FileName
        {
            get
            {
                try
                {
                    return fileName;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string Detail
        {
            get
            {
                try
                {
                    return detail;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string TypeName
        {
            get
            {
                try
                {
                    return typeName;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public long Length
        {
            get
            {
                try
                {
                    return length;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string SizeText
        {
            get
            {
                try
                {
                    return sizeText;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public DateTime LastWriteTime
        {
            get
            {
                try
                {
                    return lastWriteTime;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string DateText
        {
            get
            {
                try
                {
                    return dateText;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds a new array on every call, so a caller changing it does not affect the snapshot.
        /// The length and slot indices come from constants; the slots hold directory, file name,
        /// detail, type name and date text.
        /// </summary>
        public string[] Columns
        {
            get
            {
                try
                {
                    var columns = new string[NumericConstants.GetInt(14064)];
                    columns[NumericConstants.GetInt(14068)] = DirectoryName;
                    columns[NumericConstants.GetInt(14072)] = FileName;
                    columns[NumericConstants.GetInt(14076)] = Detail;
                    columns[NumericConstants.GetInt(14080)] = TypeName;
                    columns[NumericConstants.GetInt(14084)] = DateText;
                    return columns;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }
            /// <summary>
            /// Adds a trailing line break after the directory name. When DirectoryName is null the
            /// concatenation yields just the newline.
            /// </summary>
            public string Location
        {
            get
            {
                try
                {
                    return DirectoryName + Environment.NewLine;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string LastModified
        {
            get
            {
                try
                {
                    return DateText;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string FilePath
        {
            get
            {
                try
                {
                    return FullPath;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Strips only the last extension: for "report.tar.gz" this returns "report.tar".
        /// </summary>
        public string Name
        {
            get
            {
                try
                {
                    return Path.GetFileNameWithoutExtension(FileName);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, so "report.tar.gz" gives ".gz", and a name
        /// without a dot gives an empty string.
        /// </summary>
        public string Extension
        {
            get
            {
                try
                {
                    return Path.GetExtension(FileName);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string Title
        {
            get
            {
                try
                {
                    return Name;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Detail1 to Detail4 expose directory, type name, size text and date text in that order,
        /// under generic names.
        /// </summary>
        public string Detail1
        {
            get
            {
                try
                {
                    return DirectoryName;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string Detail2
        {
            get
            {
                try
                {
                    return TypeName;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string Detail3
        {
            get
            {
                try
                {
                    return SizeText;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        public string Detail4
        {
            get
            {
                try
                {
                    return DateText;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Queries the shell on every access; nothing is cached. An existing file is looked up by
        /// its full path, while any other path is looked up by its extension alone.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                try
                {
                    return ShellFileHelper.GetFileIcon(IsFile ? FullPath : Extension, 0);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
        }
    }
}
