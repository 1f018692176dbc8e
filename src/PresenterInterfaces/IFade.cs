/*
 * Declares an abstract fade presenter: FadeOut and FadeIn are awaitable and cancellable, and Clear
 * runs synchronously.
 */
using Cysharp.Threading.Tasks;
using System.Threading;

namespace MELRERO.Scenes.ApplicationBusinessRules.PresenterInterfaces
{
    public abstract class IFade
    {
        public abstract UniTask FadeOut(CancellationToken cancellationToken);
        public abstract UniTask FadeIn(CancellationToken cancellationToken); 

        public abstract void Clear();
    }
}
