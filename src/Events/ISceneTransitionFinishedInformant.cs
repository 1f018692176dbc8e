namespace MELRERO.Scenes.ApplicationBusinessRules.Events
{
    /// <summary>
    /// Separate from the all-loaded notice, so a transition's end can be announced on its own.
    /// </summary>
    public abstract class ISceneTransitionFinishedInformant
    {
        public abstract void Notify();
    }
}
