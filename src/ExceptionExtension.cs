/*
 * Builds a text report of an exception and of its chain of inner exceptions. Each exception
 * contributes its message, then its stack frames as method name with line and column, and each
 * inner exception is appended to the same string after a blank line.
 */
using System;
using System.Diagnostics;

namespace ExceptionExtensionProject
{
    public static class ExceptionExtension
    {
        private static void GenerujListeErrorInfo(Exception ex, ref string info)
        {
            StackTrace st = new StackTrace(ex, true);
            info += ex.Message + Environment.NewLine;

            if (st.FrameCount > 0)
            {
                // Walks the frames from the highest index down to 0, so the throw site, frame 0,
                // is listed last in each block.
                for (int i = st.FrameCount; i > 0; i--)
                {
                    StackFrame sf = st.GetFrame(i - 1);
                    info += Environment.NewLine + "[";
                    info += sf.GetMethod().Name + " (";
                    // Both numbers read 0 when the frame has no source information.
                    info += sf.GetFileLineNumber().ToString() + "," + sf.GetFileColumnNumber().ToString();
                    info += ")]" + Environment.NewLine;
                }
            }

            // if exception is wrapper containing another, include that too
            if (ex.InnerException != null)
            {
                info += Environment.NewLine;
                GenerujListeErrorInfo(ex.InnerException, ref info);
            }
        }

        public static string ErrorInfo(this Exception ex)
        {
            string info = string.Empty;

            GenerujListeErrorInfo(ex, ref info);

            return info;
        }
    }
}
