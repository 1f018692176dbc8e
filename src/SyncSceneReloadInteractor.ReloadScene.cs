using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using UnityEngine.SceneManagement;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
	public partial class SyncSceneReloadInteractor
	{
		/// <summary>
		/// Fades out, snapshots the player and reloads every combat scene; once the registry has caught up,
		/// signals all-loaded, puts the player into the first reloaded scene's container (if a scene was
		/// reloaded), fades in and signals the end of the transition.
		/// </summary>
		private async UniTask ReloadScene(UniTaskCompletionSource allSceneLoaded, UniTaskCompletionSource sceneTransitionFinished)
		{
			await this._fadeOut.FadeOut();
			this._playerRecorder.SnapShot();
			var reloadedScenes = new List<Scene>();
			foreach (var scene in this.GetAllCombatScene())
			{
				await SceneManager.UnloadSceneAsync(scene).ToUniTask();
				await SceneManager.LoadSceneAsync(scene.name, LoadSceneMode.Additive).ToUniTask();
				reloadedScenes.Add(SceneManager.GetSceneByName(scene.name));
			}
			await WaitSceneContextRegistryUpdate();
			allSceneLoaded.TrySetResult();
			if (reloadedScenes.Count > 0)
			{
				this._playerRecorder.InstantiatePlayer(this._sceneContextRegistry.GetContainerForScene(reloadedScenes[0]));
			}
			await this._fadeIn.FadeIn();
			sceneTransitionFinished.TrySetResult();
		}
	}
}
