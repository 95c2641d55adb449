/*
 * Four entity kinds: classes, data and object properties, named individuals.
 */
namespace XsdTool
{
  public enum EntityKind
  {
    Class,
    DataProperty,
    ObjectProperty,
    NamedIndividual,
  }
}
