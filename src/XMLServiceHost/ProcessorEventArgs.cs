/*
 * Declares a log callback and a warning level; eBoth's 3 equals 1+2.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	public delegate void delegate_wwLogMsg(string strMsg) ;

	public enum eWarnLevel { eNone = 0, eLog = 1, eMessageBox = 2, eBoth = 3 }  ;
}
