/*
 * Pairs a display string with a ManagedPwdStatus value; both are set once in the constructor and
 * read through properties.
 */
using Galdevia.IPOffice.Manager;

internal class PasswordStatus
{
	public ManagedPwdStatus StatusValue
	{
		get
		{
			return m_PwdStatus;
		}
	}
	public string StatusText
	{
		get
		{
			return m_PwdStatusText;
		}
	}
	public PasswordStatus(string strText, ManagedPwdStatus pwdStatus)
	{
		m_PwdStatusText = strText;
		m_PwdStatus = pwdStatus;
	}
	private string m_PwdStatusText;
	private ManagedPwdStatus m_PwdStatus;
}
