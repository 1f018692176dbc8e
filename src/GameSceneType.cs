/*
 * Lists the categories GetSceneType can return for a scene name.
 */
namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public enum GameSceneType
    {
        Base,
        Combat,
        Environment,
        Undefined,
        BaseCombat,
    }
}
