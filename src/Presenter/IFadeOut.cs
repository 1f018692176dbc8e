using Cysharp.Threading.Tasks;
namespace MELRERO.Scenes.ApplicationBusinessRules.Presenter
{
    /// <summary>
    /// Fades the screen out; awaiting the task lets callers wait for the transition to finish.
    /// </summary>
    public interface IFadeOut
    {
        UniTask FadeOut();
    }
}
