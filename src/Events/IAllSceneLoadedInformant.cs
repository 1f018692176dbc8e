/*
 * Declares an abstract notification hook whose single Notify method subclasses implement.
 */
namespace MELRERO.Scenes.ApplicationBusinessRules.Events
{
    public abstract class IAllSceneLoadedInformant
    {
        public abstract void Notify();
    }
}
