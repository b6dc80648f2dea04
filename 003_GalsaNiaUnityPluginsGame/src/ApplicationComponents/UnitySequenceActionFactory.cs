using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.UnityPlugins.Game.Sequence;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Action factory of the chapter's sequences. The base factory finds the actions of the game
    /// core and of this plug-in by their action type, the plug-in's Unity* actions replacing the
    /// core actions they derive from; every Unity action made here is handed the application it
    /// plays in.
    /// </summary>
    public class UnitySequenceActionFactory : BaseActionFactory
    {
        private AbstractGameApplication _application;

        public UnitySequenceActionFactory(AbstractGameApplication application)
            : base()
        {
            _application = application;
        }

        public override SeqAction CreateAction(string typeName)
        {
            SeqAction action = base.CreateAction(typeName);

            IUnityAction unityAction = action as IUnityAction;
            if (unityAction != null)
                unityAction.SetApplication(_application);

            return action;
        }
    }
}
