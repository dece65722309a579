/*
 * Three language enums share values 0–2, so casts map between them; this EventHandler delegate
 * hides System.EventHandler inside the namespace.
 */
using System;

namespace graficaFWCreator
{
  public enum EnumIdiomas
  {
    De = 0,
    Es = 1,
    En = 2,
  }

  public enum EnumIdiomasDE
  {
    Deutsch = 0,
    Spanisch = 1,
    English = 2,
  }

  public enum EnumIdiomasES
  {
    Alemán=0,
    Español=1,
    Inglés = 2,
  }

  public delegate void EventHandler(object sender, EventArgs e);
}
