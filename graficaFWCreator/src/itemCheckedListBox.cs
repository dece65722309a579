/*
 * A list-box entry that pairs an integer id with display text; ToString returns the text, so list
 * controls display it.
 */
using System;

namespace graficaFWCreator
{
  public class itemCheckedListBox
  {
    public event EventHandler Click;
    string texto;
    int id;
    protected virtual void OnClick(EventArgs e)
    {
      // Click is null while nothing is subscribed, and invoking it then would throw
      // NullReferenceException.
      if (Click != null)
        Click(this, e);
    }
    public itemCheckedListBox(int _id, string _texto)
    {
      id = _id;
      texto = _texto;
    }
    public itemCheckedListBox()
    {
      // Default entries get id -1 and placeholder text.
      id = -1;
      texto = "Sin texto";
    }
    public string Texto
    {
      get
      {
        return texto;
      }
      set
      {
        texto = value;
      }
    }

    public int Id
    {
      get
      {
        return id;
      }
      set
      {
        id = value;
      }
    }
    public override string ToString()
    {
      return texto;
    }
  }
}
