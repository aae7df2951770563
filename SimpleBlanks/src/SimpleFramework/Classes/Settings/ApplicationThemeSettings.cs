using System;

namespace SimpleFramework.Classes.Settings
{
  /// <summary>
  /// Configuracion del tema de la aplicacion.
  /// </summary>
  [Serializable]
  public sealed class ApplicationThemeSettings
  {
  }
}
