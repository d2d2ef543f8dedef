/*
 * Parameterless callback type for the helper's pre-construction notification event.
 */
namespace SelreVik.ORMapHelp
{
    internal delegate void ORMEventHandler();
}
