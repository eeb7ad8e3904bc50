/*
 * MDI frame, maximized and titled with the application's gs_dataname; of_openwelcome opens
 * c__w_welcome as a sheet inside it, passing the application's w_welcome field by reference so the
 * opened sheet is kept there.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>The main window: the MDI frame that holds the program's sheets.</summary>
public class c__w_main : PBWindow
{
	public c__w_main()
	{
		Text = c__taltania.GetCurrentApplication().gs_dataname;
		IsMdiContainer = true;
		WindowState = FormWindowState.Maximized;
	}

	[PBFunction("of_openwelcome", new string[] {}, PBModifier.Public, PBFunctionType.Public)]
	public virtual void of_openwelcome()
	{
		PBSystemFunctions.OpenSheet<c__w_welcome>(ref c__taltania.GetCurrentApplication().w_welcome, this);
	}
}

public class c__w_main_en : c__w_main { }
