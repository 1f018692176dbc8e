/*
 * Starts a scene reload whose progress is exposed through two completion sources, and lists combat
 * scenes through the scene-type gateway. Reload creates both sources, passes them to ReloadScene
 * and returns them wrapped in a SceneTransitionTask, so callers can await loading and the
 * transition separately.
 */
using System.Collections;
using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using MELRERO.Scenes.ApplicationBusinessRules.GatewayInterfaces;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
	public partial class SyncSceneReloadInteractor
	{
		/// <summary>
		/// Stores each dependency as given, without null checks.
		/// </summary>
		public SyncSceneReloadInteractor(SceneContextRegistry sceneContextRegistry, ISceneTypeGateWay sceneTypeGateWay, IPlayerRecorder playerRecorder, IFadeIn fadeIn, IFadeOut fadeOut)
		{
			this._sceneContextRegistry = sceneContextRegistry;
			this._sceneTypeGateWay = sceneTypeGateWay;
			this._playerRecorder = playerRecorder;
			this._fadeIn = fadeIn;
			this._fadeOut = fadeOut;
		}

		public virtual SceneTransitionTask Reload()
		{
			UniTaskCompletionSource allSceneLoaded = new UniTaskCompletionSource();
			UniTaskCompletionSource sceneTransitionFinished = new UniTaskCompletionSource();
			// The returned task holds these same instances, so completing them inside ReloadScene
			// is what the caller's awaits observe.
			this.ReloadScene(allSceneLoaded, sceneTransitionFinished);
			return new SceneTransitionTask(sceneTransitionFinished, allSceneLoaded);
		}

		public static YieldAwaitable WaitSceneContextRegistryUpdate()
		{
			// Resumes at the next FixedUpdate step of the player loop.
			return UniTask.Yield(PlayerLoopTiming.FixedUpdate);
		}

		public IEnumerable<Scene> GetAllCombatScene()
		{
			// The count is read once when enumeration starts; zero yields an empty sequence.
			int combatSceneCount = this._sceneTypeGateWay.CombatSceneCount();
			for (int i = 0; i < combatSceneCount; i++)
			{
				yield return this._sceneTypeGateWay.GetCombatScene(i);
			}
			yield break;
		}

		public SceneContextRegistry _sceneContextRegistry;

		public ISceneTypeGateWay _sceneTypeGateWay;

		public IPlayerRecorder _playerRecorder;

		public IFadeIn _fadeIn;

		public IFadeOut _fadeOut;
	}
}
