// The toolbar events MDIMain sends to the active screen. A screen takes part in a toolbar
// button by implementing its interface; MDIMain casts the active child to it and calls the one
// method. Some screens name these interfaces through the qualifiers EventHandlers, EventManager
// or EventMng: those names stand for this namespace.
global using EventHandlers = VidyalayaWin;
global using EventManager = VidyalayaWin;
global using EventMng = VidyalayaWin;

namespace VidyalayaWin
{
    #region Toolbar events
    public interface EventAddNew { void EventMng_AddNew(); }
    public interface EventMng_AfterAddNew { void EventMng_AfterAddNew(); }
    public interface EventMng_Edit { void EventMng_Edit(); }
    public interface EventMng_AfterEdit { void EventMng_AfterEdit(); }
    public interface EventMng_Validate { void EventMng_Validate(); }
    public interface EventMng_Save { void EventMng_Save(); }
    public interface EventMng_AfterSave { void EventMng_AfterSave(); }
    public interface EventMng_Delete { void EventMng_Delete(); }
    public interface EventMng_Find { void EventMng_Find(); }
    public interface EventMng_PrintReport { void EventMng_PrintReport(); }
    public interface EventMng_ExitForm { void EventMng_ExitForm(); }
    public interface EventMng_AfterViewOk { void EventMng_AfterViewOk(); }
    public interface EventMng_Revert { void EventMng_Revert(); }
    public interface EventMng_GetAllMaxValue { void EventMng_GetAllMaxValue(); }
    #endregion
}
