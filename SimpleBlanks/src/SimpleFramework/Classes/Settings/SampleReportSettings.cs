/*
 * Holds a sample report's format and style, stored as XML attributes, and its template, stored as
 * the element's text. Each setter stores null as an empty string, so the getters never return
 * null.
 */
using System;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
  /// <summary>
  /// Configuracion de la plantilla del reporte de ejemplo.
  /// </summary>
  [Serializable]
  public sealed class SampleReportSettings
  {
    private string fFormat = string.Empty;
    private string fStyle = string.Empty;
    private string fTemplate = string.Empty;

    [XmlAttribute("Format")]
    public string Format
    {
      get { return this.fFormat; }
      set { this.fFormat = value ?? string.Empty; }
    }

    [XmlAttribute("Style")]
    public string Style
    {
      get { return this.fStyle; }
      set { this.fStyle = value ?? string.Empty; }
    }

    [XmlText]
    public string Template
    {
      get { return this.fTemplate; }
      set { this.fTemplate = value ?? string.Empty; }
    }
  }
}
