/*
 * Starts loading a main scene in Single mode and any sub scenes additively, all at once, with
 * activation held back. Each load polls every frame and writes its progress into a shared slot
 * array, and the average is sent to the optional receiver. Load waits for every scene to reach 0.9
 * and returns the held operations in a LoadTicket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class MultiPreLoadScenePreLoadStarter
    {
        public MultiPreLoadScenePreLoadStarter(string majorScene, IEnumerable<string> subScenes)
        {
            _majorScene = majorScene;
            _subScenes = subScenes;
            // One progress slot per scene, with the main scene at index 0 and every slot starting
            // at zero.
            _progressValues = new List<string>{majorScene}.Concat(subScenes).Select(_ => 0f).ToArray();
        }
        
        public string _majorScene;
        public IEnumerable<string> _subScenes;
        public float[] _progressValues;

        public async UniTask<LoadTicket> Load(IProgress<float>? progress)
        {
            var uniTasks = new List<UniTask<AsyncOperation>>
            {
                DownloadScene(_majorScene, LoadSceneMode.Single, 0, progress)
            };
            // Sub scenes take slots from 1 in enumeration order, matching the array built in the
            // constructor.
            var number = 1;
            foreach(var subScene in _subScenes)
            {
                uniTasks.Add(DownloadScene(subScene, LoadSceneMode.Additive, number, progress));
                ++number;
            }

            var asyncOperations = await UniTask.WhenAll(uniTasks);

            return new LoadTicket(asyncOperations);
        }
        
        private async UniTask<AsyncOperation> DownloadScene(string scene, LoadSceneMode loadSceneMode, int sceneNumber, IProgress<float>? progress)
        {
            var asyncOperation = SceneManager.LoadSceneAsync(scene, loadSceneMode);
            asyncOperation.allowSceneActivation = false;
            // With activation held back, Unity's progress stops at 0.9, so reaching it counts as
            // loaded and is reported as 1.
            while(asyncOperation.progress < 0.9f)
            {
                ReportProgress(sceneNumber, asyncOperation.progress, progress);
                await UniTask.Yield();
            }

            ReportProgress(sceneNumber, 1f, progress);
            return asyncOperation;
        }
        
        private void ReportProgress(int sceneNumber, float progress, IProgress<float>? progressReceiver)
        {
            _progressValues[sceneNumber] = progress;
            // For example, slots of 1, 0.5 and 0 report 0.5.
            var average = _progressValues.Average();
            progressReceiver?.Report(average);
        }
    }
}
