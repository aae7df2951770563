using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
  public sealed partial class ApplicationSettings
  {
    private SampleReportSettings fSampleReport = new SampleReportSettings();
    private bool fRequireBlank;
    private bool fPermanentSequence;

    /// <summary>
    /// Culturas disponibles para el cierre (las culturas del sistema).
    /// </summary>
    [XmlIgnore]
    public Dictionary<CultureInfo, string> ClosureCultures
    {
      // These aliases point at members of the main partial and are marked XmlIgnore, so each value
      // is saved only once, under the original name.
      get { return this.CulturesList; }
    }

    /// <summary>
    /// Cultura activa (la cultura de la interface).
    /// </summary>
    [XmlIgnore]
    public CultureInfo ActiveCulture
    {
      get { return this.UICulture; }
      // Null falls back to DefaultUICulture through the UICulture setter.
      set { this.UICulture = value; }
    }

    /// <summary>
    /// Cultura predeterminada.
    /// </summary>
    [XmlIgnore]
    public CultureInfo DefaultCulture
    {
      get { return this.DefaultUICulture; }
    }

    /// <summary>
    /// Muestra la bandera del idioma de entrada (el indicador de idioma).
    /// </summary>
    [XmlIgnore]
    public bool ShowLanguageFlag
    {
      get { return this.UseLanguageIndicator; }
      set { this.UseLanguageIndicator = value; }
    }

    /// <summary>
    /// Plantilla del reporte de ejemplo.
    /// </summary>
    [XmlElement("SampleReport")]
    public SampleReportSettings SampleReport
    {
      get { return this.fSampleReport; }
      set
      {
        // A missing or null element is replaced by an empty instance, so SampleReport is never
        // null.
        this.fSampleReport = value;
        if (this.fSampleReport == null)
        {
          this.fSampleReport = new SampleReportSettings();
        }
      }
    }

    /// <summary>
    /// Requiere la fecha del blanco.
    /// </summary>
    [XmlAttribute("RequireBlank")]
    public bool RequireBlank
    {
      get { return this.fRequireBlank; }
      set { this.fRequireBlank = value; }
    }

    /// <summary>
    /// Numero de secuencia permanente.
    /// </summary>
    [XmlAttribute("PermanentSequence")]
    public bool PermanentSequence
    {
      get { return this.fPermanentSequence; }
      set { this.fPermanentSequence = value; }
    }
  }
}
