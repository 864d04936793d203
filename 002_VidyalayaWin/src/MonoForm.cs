using System;
using System.Windows.Forms;
using HarmonyLib;

namespace VidyalayaWin
{
    /// <summary>
    /// Where the screens meet Mono's Form activation, which differs from .NET's in two ways their
    /// Activated handlers (panels sized from the form, OK enabled again) don't expect, and Mono's
    /// maximized MDI child, which puts a control box in the main menu that .NET leaves out.
    /// </summary>
    public static class MonoForm
    {
        public static void Mend(Harmony harmony)
        {
            harmony.Patch(AccessTools.Method(AccessTools.TypeByName("System.Windows.Forms.MdiWindowManager"), "RaiseActivated"), new HarmonyMethod(typeof(MonoForm), nameof(LoadedFirst)));
            harmony.Patch(AccessTools.Method(typeof(Form), "WmActivate"), new HarmonyMethod(typeof(MonoForm), nameof(DeactivatedUnderADialog)));
            harmony.Patch(AccessTools.Method(typeof(MdiClient), "SetWindowStates"), postfix: new HarmonyMethod(typeof(MonoForm), nameof(NoControlBoxInTheMenu)));
        }

        /// <summary>
        /// A maximized MDI child shown: .NET raises its Load, then its Activated once it has its full
        /// size; Mono raises Activated as its window is made, before Load, at its designer size. Left
        /// until the child has loaded: Mono raises it again as it shows the child in full.
        /// </summary>
        static bool LoadedFirst(Form ___form)
        {
            return Traverse.Create(___form).Property("IsLoaded").GetValue<bool>();
        }

        /// <summary>
        /// A form left for a modal dialog (a message box): .NET raises its Deactivate, and its Activated
        /// as the dialog closes and it is active again; Mono passes over the leaving of a form the dialog
        /// has disabled, so the form stays active and its return raises no Activated.
        /// </summary>
        static void DeactivatedUnderADialog(Form __instance, ref Message m)
        {
            if (m.WParam == IntPtr.Zero && !__instance.Enabled)
                Traverse.Create(__instance).Property("IsActive").SetValue(false);
        }

        /// <summary>
        /// A maximized MDI child: .NET shows its system menu, minimize, restore and close in the
        /// parent's main menu only if it has a control box; Mono adds them for any child, so a screen
        /// shown without one could be closed by that close box, past the toolbar's Exit.
        /// </summary>
        static void NoControlBoxInTheMenu(MdiClient __instance, object wm)
        {
            if (!Traverse.Create(wm).Field("form").GetValue<Form>().ControlBox)
                Traverse.Create(__instance).Method("RemoveControlMenuItems", wm).GetValue();
        }
    }
}
