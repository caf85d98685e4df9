namespace ArchestrA.Toolkit.ProductionPerformance
{
	public delegate void delegate_wwLogMsg(string strMsg);

	public delegate void string_Last_Error_Handler(object o, string_Last_Error_EventArgs e);
}
