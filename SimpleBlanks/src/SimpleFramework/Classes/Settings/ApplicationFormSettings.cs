/*
 * Stores the main window's position, size, window state and border style as XML attributes for
 * XmlSerializer. The defaults are 1024 by 768 at zero left and top, with a normal window and a
 * sizable border. The setters make no range checks, so any values read back from the file are kept
 * exactly as given, including zero or negative sizes.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
  /// <summary>
  /// Configuracion de la forma principal de la aplicacion.
  /// </summary>
  [Serializable]
  public sealed class ApplicationFormSettings
  {
    private int fLeft;
    private int fTop;
    private int fWidth = 1024;
    private int fHeight = 768;
    private FormWindowState fWindowState = FormWindowState.Normal;
    private FormBorderStyle fBorderStyle = FormBorderStyle.Sizable;

    [XmlAttribute("Left")]
    public int Left
    {
      get { return this.fLeft; }
      set { this.fLeft = value; }
    }

    [XmlAttribute("Top")]
    public int Top
    {
      get { return this.fTop; }
      set { this.fTop = value; }
    }

    [XmlAttribute("Width")]
    public int Width
    {
      get { return this.fWidth; }
      set { this.fWidth = value; }
    }

    [XmlAttribute("Height")]
    public int Height
    {
      get { return this.fHeight; }
      set { this.fHeight = value; }
    }

    [XmlAttribute("WindowState")]
    public FormWindowState WindowState
    {
      get { return this.fWindowState; }
      set { this.fWindowState = value; }
    }

    [XmlAttribute("BorderStyle")]
    public FormBorderStyle BorderStyle
    {
      get { return this.fBorderStyle; }
      set { this.fBorderStyle = value; }
    }
  }
}
