/*
 * Declares abstract lookups that map a scene name to a GameSceneType and expose combat scenes by
 * count and index.
 */
using UnityEngine.SceneManagement;

namespace MELRERO.Scenes.ApplicationBusinessRules.GatewayInterfaces
{
    public abstract class ISceneTypeGateWay
    {
        public abstract GameSceneType GetSceneType(string sceneName);

        public abstract int CombatSceneCount();

        public abstract Scene GetCombatScene(int index);
    }
}
