/*
 * Wraps one file path, written by XmlSerializer as the element's text, and stores null as an empty
 * string. Equals compares the path without regard to case against any object's ToString(), so a
 * file also equals a plain string holding the same path. GetHashCode upper-cases the path to agree
 * with that comparison.
 */
using System;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings {
    #region FileManagementFile
    /// <summary>
    /// A file of a file tile group
    /// </summary>
    [Serializable]
    public sealed class FileManagementFile {
        private string fFilePath = string.Empty;

        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        [XmlText]
        public string FilePath {
            get { return fFilePath; }
            set { fFilePath = value ?? string.Empty; }
        }

        public override string ToString() {
            return FilePath;
        }

        public override bool Equals(object obj) {
            if (obj == null) return false;
            return string.Equals(FilePath, obj.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode() {
            return FilePath.ToUpperInvariant().GetHashCode();
        }
    }
    #endregion
}
