using System;

namespace graficaFWCreator
{
  public enum EnumIdiomas
  {
    DE = 1031,
    ES = 1034,
    EN = 2057,
  }

  /// <summary>
  /// Values match EnumIdiomas, so casting between these enums keeps the same language.
  /// </summary>
  public enum EnumIdiomasDE
  {
    Deutsch = 1031,
    Spanisch = 1034,
    English = 2057,
  }

  public enum EnumIdiomasES
  {
    Alemán=1031,
    Español=1034,
    Inglés = 2057,
  }

  /// <summary>
  /// Inside this namespace, this delegate takes precedence over System.EventHandler.
  /// </summary>
  public delegate void EventHandler(object sender, EventArgs e);
}
