/*
 * Routes messages to three optional callbacks (error, warning, info) and phrase lookups to an
 * optional text callback. Every message is formatted as "prefix.name: message", where the name
 * stays empty until SetName is called. A null callback silently drops that level, and empty
 * messages are never sent. The Single variants skip a message equal to the last one they sent at
 * that level.
 */
namespace BelroLix
{
    public class AALog
    {
        AALogMsg m_error;
        AALogMsg m_warning;
        AALogMsg m_info;
        AAGetText m_gt;
        /// <summary>
        /// Only SingleWarning updates this; plain Warning leaves it as it is.
        /// </summary>
        string m_last_w = "";
        /// <summary>
        /// Only SingleError updates this, so an Error call between two identical SingleError calls
        /// does not let the second one through.
        /// </summary>
        string m_last_e = "";
        string m_prefix = "";
        string m_name = "";

        public AALog(string prefix, AALogMsg e, AALogMsg w, AALogMsg i, AAGetText gt)
        {
            m_prefix = prefix;
            m_error = e;
            m_warning = w;
            m_info = i;
            m_gt = gt;
        }

        /// <summary>
        /// Without a lookup callback the phrase id itself is returned, not def.
        /// </summary>
        public string GetText(string phraseId, string def)
        {
            string ret = phraseId;

            if (m_gt != null)
            {
                ret = m_gt(phraseId, def);
            }
            return ret;
        }

        public void SetName(string name)
        {
            m_name = name;
        }

        public void Error(string msg)
        {
            if (m_error != null && msg.Length > 0)
            {
                m_error(FmtOut(msg));
            }
        }

        public void SingleError(string msg)
        {
            if (m_error != null && msg.Length > 0 && m_last_e != msg)
            {
                m_error(FmtOut(msg));
                m_last_e = msg;
            }
        }
        public void Warning(string msg)
        {
            if (m_warning != null && msg.Length > 0)
            {
                m_warning(FmtOut(msg));
            }
        }
        public void SingleWarning(string msg)
        {
            if (m_warning != null && msg.Length > 0 && m_last_w != msg)
            {
                m_warning(FmtOut(msg));
                m_last_w = msg;
            }
        }
        string FmtOut(string msg)
        {
            return string.Format("{0}.{1}: {2}", m_prefix, m_name, msg);
        }
        public void Info(string msg)
        {
            if (m_info != null && msg.Length > 0)
            {
                m_info(FmtOut(msg));
            }
        }
    }

}
