using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Xml.Serialization;
using App.Docking;

namespace SimpleFramework.Classes.Settings {
    #region FileManagementSettings
    /// <summary>
    /// A settings container class for the FileManager functionality (autosave and file tiles)
    /// </summary>
    [Serializable]
    public sealed class FileManagementSettings {
        #region fields
        private bool fUseAutosave;
        /// <summary>
        /// The field initializer bypasses the AutosaveInterval setter, so this default is not put
        /// through its minimum check.
        /// </summary>
        private TimeSpan fAutosaveInterval = TimeSpan.FromMinutes(NumericConstants.GetDouble(14680));

        private Color fTilesForeColor = Color.Empty;
        private Color fTilesBackColor = Color.Empty;

        private List<FileManagementFileGroup> fFileGroups = new List<FileManagementFileGroup>();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FileManagementSettings"/> class
        /// </summary>
        public FileManagementSettings() {
        }
        
        #region properties
        #region Autosave
        /// <summary>
        /// Gets or sets a value indicating whether the program should execute
        /// interval-based saves of the controls value
        /// </summary>
        /// <value><c>true</c> if autosave should be used; otherwise, <c>false</c></value>
        [XmlAttribute("UseAutosave")]
        public bool UseAutosave {
            get { return fUseAutosave; }
            set { fUseAutosave = value; }
        }
        
        /// <summary>
        /// Gets or sets the autosave interval in minutes
        /// </summary>
        [XmlAttribute("AutosaveInterval")]
        public double AutosaveIntervalMinutes {
            // Saved in minutes as a double; loading goes through AutosaveInterval, so the minimum
            // rule applies. TimeSpan.FromMinutes throws for NaN or out-of-range values, which
            // fails the load.
            get { return AutosaveInterval.TotalMinutes; }
            set { AutosaveInterval = TimeSpan.FromMinutes(value); }
        }
        
        /// <summary>
        /// Gets or sets the autosave interval value
        /// </summary>
        /// <value>The autosave interval</value>
        [XmlIgnore]
        public TimeSpan AutosaveInterval {
            get { return fAutosaveInterval; }
            // Intervals under the minimum read from NumericConstants are replaced by a separate
            // fallback constant rather than raised to the minimum.
            set { fAutosaveInterval = (value.TotalMinutes < NumericConstants.GetDouble(14664)) ? TimeSpan.FromMinutes(NumericConstants.GetDouble(14672)) : value; }
        }
        #endregion

        #region Colors
        /// <summary>
        /// Gets or sets the tiles fore color.
        /// </summary>
        /// <value>The tiles fore color.</value>
        [XmlAttribute("TilesForeColor")]
        public string TilesForeColorHtml {
            get { return TilesForeColor.ToHtml(); }
            set {
                // Any failure parsing the text leaves Color.Empty instead of aborting the whole
                // settings load.
                try { TilesForeColor = value.ToColor(); } catch { TilesForeColor = Color.Empty; }
            }
        }
        /// <summary>
        /// Gets or sets the tiles fore color.
        /// </summary>
        /// <value>The tiles fore color.</value>
        [XmlIgnore]
        public Color TilesForeColor {
            get { return fTilesForeColor; }
            set { fTilesForeColor = value; }
        }
        /// <summary>
        /// Gets or sets the tiles back color.
        /// </summary>
        /// <value>The tiles back color.</value>
        [XmlAttribute("TilesBackColor")]
        public string TilesBackColorHtml {
            get { return TilesBackColor.ToHtml(); }
            set {
                try { TilesBackColor = value.ToColor(); } catch { TilesBackColor = Color.Empty; }
            }
        }
        /// <summary>
        /// Gets or sets the tiles back color.
        /// </summary>
        /// <value>The tiles back color.</value>
        [XmlIgnore]
        public Color TilesBackColor {
            get { return fTilesBackColor; }
            set { fTilesBackColor = value; }
        }
        #endregion

        #region FileGroups
        /// <summary>
        /// Gets or sets the file groups.
        /// </summary>
        /// <value>The file groups.</value>
        [XmlElement("FileGroup")]
        public List<FileManagementFileGroup> FileGroups {
            get { return fFileGroups; }
            // A null assignment becomes an empty list, so FileGroups is never null.
            set { fFileGroups = value; if (fFileGroups == null) fFileGroups = new List<FileManagementFileGroup>(); }
        }
        #endregion
        #endregion

        #region methods
        #region public
        /// <summary>
        /// Removes missing files and the file groups left empty.
        /// </summary>
        public void PruneEmptyGroups() {
            // Groups are collected first and removed after the loop, since removing from
            // FileGroups while enumerating it throws.
            var removeList = new List<FileManagementFileGroup>();
            foreach (var group in FileGroups) {
                // Distinct uses FileManagementFile equality, so paths differing only in case
                // collapse to one. File.Exists gives false for empty, invalid or inaccessible
                // paths, which are dropped too.
                group.Files = group.Files.Distinct().Where(x => File.Exists(x.FilePath)).ToList();

                if (!group.Files.Any()) {
                    removeList.Add(group);
                }
            }

            foreach (var group in removeList) {
                // ReferenceEquals is needed: group Equals compares names only, so it would also
                // remove other groups with the same name that still hold files.
                FileGroups.RemoveAll(x => ReferenceEquals(x, group));
            }
        }

        #endregion
        #endregion
    }
    #endregion

    #region internal structures
    #region FileManagementGroup
    /// <summary>
    /// A class to store file tile groups
    /// </summary>
    [Serializable]
    public sealed class FileManagementFileGroup {
        #region fields
        private string fName = string.Empty;

        private Color fTilesForeColor = Color.Empty;
        private Color fTilesBackColor = Color.Empty;

        private List<FileManagementFile> fFiles = new List<FileManagementFile>();
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="FileManagementFileGroup"/> class
        /// </summary>
        public FileManagementFileGroup() {
        }
        #endregion

        #region properties
        #region Name
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute("Name")]
        public string Name {
            get { return fName; }
            set { fName = value ?? string.Empty; }
        }
        #endregion

        #region Colors
        /// <summary>
        /// Gets or sets the tiles fore color.
        /// </summary>
        /// <value>The tiles fore color.</value>
        [XmlAttribute("TilesForeColor")]
        public string TilesForeColorHtml {
            get { return TilesForeColor.ToHtml(); }
            set {
                try { TilesForeColor = value.ToColor(); } catch { TilesForeColor = Color.Empty; }
            }
        }
        /// <summary>
        /// Gets or sets the tiles fore color.
        /// </summary>
        /// <value>The tiles fore color.</value>
        [XmlIgnore]
        public Color TilesForeColor {
            get { return fTilesForeColor; }
            set { fTilesForeColor = value; }
        }
        /// <summary>
        /// Gets or sets the tiles back color.
        /// </summary>
        /// <value>The tiles back color.</value>
        [XmlAttribute("TilesBackColor")]
        public string TilesBackColorHtml {
            get { return TilesBackColor.ToHtml(); }
            set {
                try { TilesBackColor = value.ToColor(); } catch { TilesBackColor = Color.Empty; }
            }
        }
        /// <summary>
        /// Gets or sets the tiles back color.
        /// </summary>
        /// <value>The tiles back color.</value>
        [XmlIgnore]
        public Color TilesBackColor {
            get { return fTilesBackColor; }
            set { fTilesBackColor = value; }
        }
        #endregion

        #region Files
        /// <summary>
        /// Gets or sets the group files.
        /// </summary>
        /// <value>The files.</value>
        [XmlElement("File")]
        public List<FileManagementFile> Files {
            get { return fFiles; }
            // A null assignment becomes an empty list, which PruneEmptyGroups relies on when it
            // reads Files.
            set { fFiles = value; if (fFiles == null) fFiles = new List<FileManagementFile>(); }
        }
        #endregion
        #endregion

        #region methods
        #region overrides
        #region ToString
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString() {
            return Name;
        }
        #endregion

        #region Equals
        /// <summary>
        /// Determines whether the specified <see cref="object"/>, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj) {
            // Equal when names match case-sensitively, files and colors ignored; any object whose
            // ToString gives the name, such as a plain string, also counts.
            if (obj == null) return false;
            string name = obj.ToString();
            return ToString().Equals(name);
        }
        #endregion

        #region GetHashCode
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode() {
            // Hashes the name, matching Equals.
            return this.ToString().GetHashCode();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
