/*
 * Extends the base menu with a BUY entry in the main menu and raises OnBuySelected when it is
 * clicked. All other items are passed on to the base handling.
 */
using GalsaNia.UnityPlugins.Game.View.MenuContent;
using System;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using BonusItem = GalsaNia.UnityPlugins.Game.View.MenuContent.BonusContentView.BonusItem;
namespace GalsaNia.UnityPlugins.Game.View.Demo
{
    public class DemoMenuView : MenuView
    {
        //--- Events -----------------------------------------------------------
        public event Action OnBuySelected;

        //--- Constructor ------------------------------------------------------
        public DemoMenuView(AbstractGameApplication application)
            : base(application)
        {
        }

        //--- Methods ----------------------------------------------------------
        public override void Init()
        {
            // The default main-menu list gets BUY inserted between SETTINGS and QUIT.
            // InitContentViews reads this array when it builds the main menu label view.
            _mainmenuLabelIds = new[] { CONTINUE, NEW, LOAD, BONUS, SETTINGS, BUY, QUIT };

            base.Init();
        }

        protected override void ItemClicked(IInteractable item)
        {
            if (item.Name == BUY)
            {
                // The event is raised only when something has subscribed.
                if (OnBuySelected != null) OnBuySelected();
            }
            else
            {
                base.ItemClicked(item);
            }
        }
    }
}
