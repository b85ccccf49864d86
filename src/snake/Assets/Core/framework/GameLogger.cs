/*
 * Routes game log calls to Unity's Debug console through one shared static on/off table indexed by
 * LogType. Public helpers wrap text in rich-text color tags, turn messages into strings with
 * ToString, or build assert and format messages. They then hand everything to one of two private
 * WriteLog overloads. Both overloads check the toggle table first and then pick the Debug method
 * by LogType. SetEnabled and SetDisabled change that table at runtime for every caller at once.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEngine
{
    public class GameLogger
    {
        /// <summary>
        /// //log toggle, which log type should be toggled on
        /// </summary>
        private static bool[] s_logToggleArr = new bool[] {true, true, true, true, true};

        public static void LogColor(object log, string clr)
        {
            // The color goes in as hex without a leading '#', since the format already supplies
            // it: clr "ff8800" gives <color=#ff8800>. WriteLog gets no args here, so braces inside
            // log are not formatted a second time.
            WriteLog(LogType.Log, string.Format("<color=#{1}>{0}</color>", log, clr));
        }

        public static void LogRed(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=#ff0000>{0}</color>", log));
        }

        public static void LogGreen(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=#00ff00>{0}</color>", log));
        }

        public static void LogBlue(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=#0000ff>{0}</color>", log));
        }

        public static void LogYellow(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=yellow>{0}</color>", log));
        }

        public static void LogPurple(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=#ff00ff>{0}</color>", log));
        }

        public static void LogNattierBlue(object log)
        {
            WriteLog(LogType.Log, string.Format("<color=#00ffff>{0}</color>", log));
        }


        public static void Log(object message)
        {
            // A null message is dropped silently instead of being logged. Without this check,
            // ToString would throw.
            if (message != null)
            {
                WriteLog(LogType.Log, message.ToString());
            }
        }

        /// <summary>
        /// The context object is passed on to Unity's Debug call. This path skips the empty-string
        /// check that the non-context path applies.
        /// </summary>
        public static void Log(object message, Object context)
        {
            if (message != null)
            {
                WriteLog(LogType.Log, message.ToString(), context);
            }
        }

        public static void LogWarning(object message)
        {
            if (message != null)
            {
                WriteLog(LogType.Warning, message.ToString());
            }
        }

        public static void LogWarning(object message, Object context)
        {
            if (message != null)
            {
                WriteLog(LogType.Warning, message.ToString(), context);
            }
        }

        public static void LogError(object message)
        {
            if (message != null)
            {
                WriteLog(LogType.Error, message.ToString());
            }
        }

        public static void LogError(object message, Object context)
        {
            if (message != null)
            {
                WriteLog(LogType.Error, message.ToString(), context);
            }
        }

        public static void LogException(Exception ex)
        {
            WriteLog(LogType.Exception, ex.ToString());
        }

        /// <summary>
        /// Out-of-range values are ignored instead of throwing. IsEnabled reports the same values
        /// as disabled.
        /// </summary>
        public static void SetEnabled(LogType lt)
        {
            if ((int) lt >= s_logToggleArr.Length)
            {
                return;
            }

            s_logToggleArr[(int) lt] = true;
        }

        public static void SetDisabled(LogType lt)
        {
            if ((int) lt >= s_logToggleArr.Length)
            {
                return;
            }

            s_logToggleArr[(int) lt] = false;
        }

        public static bool IsEnabled(LogType lt)
        {
            if ((int) lt >= s_logToggleArr.Length)
            {
                return false;
            }

            return s_logToggleArr[(int) lt];
        }

        /// <summary>
        /// Failures are reported at LogType.Error, not LogType.Assert, so disabling Assert does not
        /// mute them. Returning value lets callers write if (!Assert(x)) return.
        /// </summary>
        public static bool Assert(bool value, string log = "")
        {
            if (value == false)
            {
                WriteLog(LogType.Error, "Assert fail " + log);
            }

            return value;
        }

        public static bool Assert(bool value, string format, params object[] args)
        {
            if (!value)
            {
                // The message is built only on failure, so passing assertions do no formatting.
                string msg = String.Format(format, args);
                WriteLog(LogType.Error, "Assert fail " + msg);
            }

            return value;
        }

        public static void LogFormatError(string format, params object[] args)
        {
            // Through params, args is an empty array rather than null when no arguments are given.
            // WriteLog therefore always runs String.Format, and literal braces in format must be
            // doubled.
            WriteLog(LogType.Error, format, args);
        }

        public static void LogFormatWarning(string format, params object[] args)
        {
            WriteLog(LogType.Warning, format, args);
        }

        public static void LogFormat(string format, params object[] args)
        {
            WriteLog(LogType.Log, format, args);
        }

        /// <summary>
        /// base Implement
        /// </summary>
        private static void WriteLog(LogType type, string format, object[] args = null)
        {
            if ((int) type >= s_logToggleArr.Length)
            {
                return;
            }

            if (!s_logToggleArr[(int) type])
            {
                return;
            }

            // A null args marks text that is already final, as from LogColor or Log. Otherwise
            // format is expanded here, after the toggle check, so disabled levels skip the work.
            string displayStr = (args != null) ? String.Format(format, args) : format;

            // An empty result is replaced by a fixed message sent straight to Debug.LogError. That
            // bypasses the toggle table, so it appears even when LogType.Error is disabled.
            if (String.IsNullOrEmpty(displayStr))
            {
                //处理空引用
                Debug.LogError("WriteLog Error");
                return;
            }

            switch (type)
            {
                case LogType.Error:
                    Debug.LogError(displayStr);
                    break;
                case LogType.Warning:
                    Debug.LogWarning(displayStr);
                    break;
                case LogType.Log:
                    Debug.Log(displayStr);
                    break;
                // Exceptions are printed as errors from their ToString text, which includes the
                // stack trace, rather than through Debug.LogException.
                case LogType.Exception:
                {
                    Debug.LogError(displayStr);
                }
                    break;
                // Reached for LogType.Assert, which no public method here sends; it falls back to
                // a plain log.
                default:
                    Debug.Log(displayStr);
                    break;
            }
        }

        /// <summary>
        /// base Implement
        /// </summary>
        private static void WriteLog(LogType type, string message, Object context)
        {
            if ((int) type >= s_logToggleArr.Length)
            {
                return;
            }

            if (!s_logToggleArr[(int) type])
            {
                return;
            }

            switch (type)
            {
                case LogType.Error:
                    Debug.LogError(message, context);
                    break;
                case LogType.Log:
                    Debug.Log(message, context);
                    break;
                case LogType.Warning:
                    Debug.LogWarning(message, context);
                    break;
                case LogType.Exception:
                {
                    Debug.LogError(message, context);
                }
                    break;
                default:
                    Debug.Log(message, context);
                    break;
            }
        }
    }
}
