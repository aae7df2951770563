/*
 * Holds the application's settings as an object that maps to a Settings XML element. Each value is
 * exposed as a property with an XML element or attribute name. The constructor fills in defaults.
 * The setters of the nested settings objects replace null with a new instance, so deserialized XML
 * that lacks an element still leaves every one of them set. Culture handling is layered.
 * CulturesList is built lazily and lists the selectable cultures. DefaultUICulture accepts only
 * cultures from that list. UICulture and its string form fall back to the default when a value is
 * null or cannot be matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using System.Globalization;
using System.Resources;
using App.Docking;

namespace SimpleFramework.Classes.Settings
{
  /// <summary>
  /// Configuracion de la aplicacion actual.
  /// </summary>
  [Serializable]
  [XmlRoot("Settings")]
  public sealed partial class ApplicationSettings
  {
    private FileManagementSettings fFileManagement;
    private CultureInfo fDefaultUICulture;

    /// <summary>
    /// Stays null until CulturesList is first read, and is built only once after that.
    /// </summary>
    private Dictionary<CultureInfo, string> fCulturesList;
    private CultureInfo fUICulture;
    private bool fCheckForUpdates;
    private bool fModernUI;
    
    private ApplicationThemeSettings fApplicationTheme;
    private ApplicationFormSettings fApplicationForm;
    private bool fUseLanguageIndicator;
    private ApplicationWorkspacesManagement fWorkspacesManagement;

    /// <summary>
    /// Constructor de clase.
    /// </summary>
    public ApplicationSettings()
    {
      this.fFileManagement = new FileManagementSettings();
      // Set directly, which skips the list check in the DefaultUICulture setter.
      this.fDefaultUICulture = new CultureInfo("es-MX");

      // The default is true exactly when the looked-up constant is nonzero.
      this.fCheckForUpdates = NumericConstants.GetInt(14660) != 0;
      this.fApplicationTheme = new ApplicationThemeSettings();
      this.fApplicationForm = new ApplicationFormSettings();
      this.fWorkspacesManagement = new ApplicationWorkspacesManagement();
      // The default comes from the product description held by the framework singleton, so that
      // singleton must exist before these settings are built.
      this.fModernUI = ApplicationFramework.Instance.Product.ModernUI;
    }

    /// <summary>
    /// Configuración de la gestion de archivos por el cliente
    /// </summary>
    [XmlElement("FileManagement")]
    public FileManagementSettings FileManagement
    {
      get { return this.fFileManagement; }
      set
      {
        // A null value, for example from an XML file without this element, is replaced with fresh
        // default settings.
        this.fFileManagement = value;
        if (this.fFileManagement == null)
        {
          this.fFileManagement = new FileManagementSettings();
        }
      }
    }

    /// <summary>
    /// Obtiene la cultura predeterminada del sistema.
    /// </summary>
    [XmlIgnore]
    public CultureInfo DefaultUICulture
    {
      get { return fDefaultUICulture; }
      set
      {
        // A culture that is not in CulturesList is ignored and the current default is kept. A null
        // value makes ContainsKey throw ArgumentNullException.
        if (this.CulturesList.ContainsKey(value))
        {
          fDefaultUICulture = value;
        }
      }
    }

    /// <summary>
    /// Obtiene una lista con las culturas del sistema.
    /// </summary>
    [XmlIgnore]
    public Dictionary<CultureInfo, string> CulturesList
    {
      get
      {
        // Built lazily with five cultures, each paired with a display string from the resources.
        // Two entries with equal names would make Add throw.
        if (this.fCulturesList == null)
        {
          this.fCulturesList = new Dictionary<CultureInfo, string>();

          // Read once, so all five checks compare against the same thread UI culture.
          CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;

          // When the thread's UI culture already has this name, that same object becomes the key
          // instead of a new CultureInfo. Because CultureInfo equality compares names, lookups
          // such as ContainsKey work either way.
          if (currentCulture != null && currentCulture.Name == "es-MX")
          {
            this.fCulturesList.Add(currentCulture, ResourceKeys.GetString(32202));
          }
          else
          {
            // If the resource name is not a known culture, the CultureInfo constructor throws
            // CultureNotFoundException and the list is left partly filled.
            this.fCulturesList.Add(new CultureInfo(ResourceKeys.GetString(32217)), ResourceKeys.GetString(32202));
          }

          if (currentCulture != null && currentCulture.Name == ResourceKeys.GetString(32228))
          {
            this.fCulturesList.Add(currentCulture, ResourceKeys.GetString(32233));
          }
          else
          {
            this.fCulturesList.Add(new CultureInfo(ResourceKeys.GetString(24701)), ResourceKeys.GetString(32233));
          }

          if (currentCulture != null && currentCulture.Name == ResourceKeys.GetString(32248))
          {
            this.fCulturesList.Add(currentCulture, ResourceKeys.GetString(32253));
          }
          else
          {
            this.fCulturesList.Add(new CultureInfo(ResourceKeys.GetString(32268)), ResourceKeys.GetString(32253));
          }

          if (currentCulture != null && currentCulture.Name == ResourceKeys.GetString(32279))
          {
            this.fCulturesList.Add(currentCulture, ResourceKeys.GetString(32284));
          }
          else
          {
            this.fCulturesList.Add(new CultureInfo(ResourceKeys.GetString(32299)), ResourceKeys.GetString(32284));
          }

          if (currentCulture != null && currentCulture.Name == ResourceKeys.GetString(32310))
          {
            this.fCulturesList.Add(currentCulture, ResourceKeys.GetString(32315));
          }
          else
          {
            this.fCulturesList.Add(new CultureInfo(ResourceKeys.GetString(32332)), ResourceKeys.GetString(32315));
          }
        }
        return fCulturesList;
      }
    }

    /// <summary>
    /// Cambia la interface por el valor indicado de UICulture.
    /// </summary>
    [XmlAttribute("UICulture")]
    public string UICultureString
    {
      get
      {
        // The culture is written to XML by name. This reads UICulture, which is never null because
        // it falls back to the default.
        return this.UICulture.Name;
      }
      set
      {
        try
        {
          // FirstOrDefault yields null when no name matches, and the UICulture setter then falls
          // back to the default. For example, "fr-FR" is not listed, so the result is the default
          // culture.
          this.UICulture = this.CulturesList.Keys.FirstOrDefault(e => e.Name == value);
        }
        catch
        {
          // Any exception, such as one raised while building CulturesList, also leaves the default
          // culture selected.
          this.UICulture = this.DefaultUICulture;
        }
      }
    }

    /// <summary>
    /// Obtiene o establece la cultura usada por la aplicacion actual.
    /// </summary>
    [XmlIgnore]
    public CultureInfo UICulture
    {
      get
      {
        // On the first read without an explicit value, the current default is copied in. After
        // that, changing DefaultUICulture no longer changes this value.
        if (fUICulture == null)
        {
          this.fUICulture = this.DefaultUICulture;
        }
        return fUICulture;
      }
      set
      {
        // A null value resets this to whatever the default is at that moment.
        fUICulture = value ?? this.DefaultUICulture;
      }
    }

    /// <summary>
    /// Busqueda de nueva versiones automaticamente o no.
    /// </summary>
    [XmlAttribute("CheckForUpdates")]
    public bool CheckForUpdates
    {
      get { return this.fCheckForUpdates; }
      set
      {
        this.fCheckForUpdates = value;
      }
    }

    /// <summary>
    /// Obtiene o establece si la aplicacion debe utilziar UI Modern.
    /// </summary>
    [XmlAttribute("ModernUI")]
    public bool ModernUI
    {
      get { return this.fModernUI; }
      set
      {
        this.fModernUI = value;
      }
    }

    /// <summary>
    /// Configuración del tema de la aplicación.
    /// </summary>
    [XmlElement("ApplicationTheme")]
    public ApplicationThemeSettings ApplicationTheme
    {
      get { return this.fApplicationTheme; }
      set
      {
        this.fApplicationTheme = value;
        if (this.fApplicationTheme == null)
        {
          this.fApplicationTheme = new ApplicationThemeSettings();
        }
      }
    }

    /// <summary>
    /// Configuración general de la forma de la aplicación.
    /// </summary>
    [XmlElement("ApplicationForm")]
    public ApplicationFormSettings ApplicationForm
    {
      get { return this.fApplicationForm; }
      set
      {
        this.fApplicationForm = value;
        if (this.fApplicationForm == null)
        {
          this.fApplicationForm = new ApplicationFormSettings();
        }
      }
    }

    /// <summary>
    /// Almacena el valor por el cual la aplicacion actual usa el indicador de idioma.
    /// </summary>
    [XmlAttribute("UseLanguageIndicator")]
    public bool UseLanguageIndicator
    {
      get { return this.fUseLanguageIndicator; }
      set { this.fUseLanguageIndicator = value; }
    }

    /// <summary>
    /// Obtiene las configuraciones para el manejo interno de los espacios de trabajo.
    /// </summary>
    [XmlElement("WorkspacesManagement")]
    public ApplicationWorkspacesManagement WorkspacesManagement
    {
      get { return fWorkspacesManagement; }
      set
      {
        // Treats null the same way as the other nested settings, so WorkspacesManagement is never
        // null.
        this.fWorkspacesManagement = value;
        if (this.fWorkspacesManagement == null)
        {
          this.fWorkspacesManagement = new ApplicationWorkspacesManagement();
        }
      }
    }
  }
}
