using Sybase.PowerBuilder;
using Sybase.PowerBuilder.DB;
using Sybase.PowerBuilder.Win;

/// <summary>Writes one entry in the operation log: the signed-in user, the time and what was done.</summary>
public class c__gf_write_operlog
{
	public static void gf_write_operlog(PBString as_type, PBString as_action, PBString as_billno, PBDecimal adc_amount, PBString as_remark)
	{
		c__taltania app = c__taltania.GetCurrentApplication();
		PBSQL.Execute(((PBSessionBase)PBSession.CurrentSession).rtthis, app.sqlca,
			"INSERT INTO operlog (user_id, oper_time, oper_type, action, bill_no, amount, remark) VALUES (?, datetime('now', 'localtime'), ?, ?, ?, ?, ?)",
			app.gs_userid, as_type, as_action, as_billno, adc_amount, as_remark);
	}
}
