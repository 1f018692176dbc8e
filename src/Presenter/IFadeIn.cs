using Cysharp.Threading.Tasks;

namespace MELRERO.Scenes.ApplicationBusinessRules.Presenter
{
    /// <summary>
    /// Fades the screen in; callers await the returned task so they resume once the transition is
    /// over.
    /// </summary>
    public interface IFadeIn
    {
        UniTask FadeIn();
    }
}
