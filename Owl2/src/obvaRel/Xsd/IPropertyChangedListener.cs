/*
 * Receives property-change notifications with sender and event arguments.
 */
using System.ComponentModel;

namespace obvaRel.Xsd
{
  public interface IPropertyChangedListener
  {
    void Notify(object sender, PropertyChangedEventArgs e);
  }
}
