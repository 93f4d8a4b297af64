/*
 * Renders a PDF to numbered PNG files by running Ghostscript's native library in-process. Convert
 * builds a Ghostscript command line and creates an instance under a lock shared by every
 * PDFConvert. It sends the instance's output text to Collect, runs and frees the instance, then
 * reads the messages and the PNG files it left behind. GetRevision is separate and only reads
 * version data. The message buffer and callback fields belong to each object, while the lock is
 * static, so every Ghostscript run in the process happens one after another.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PDFView.ConvertPDF
{
    /// <summary>
    /// Renders PDF pages to PNG files through Ghostscript's library (the gsapi functions).
    /// Ghostscript runs one conversion at a time.
    /// </summary>
    public class PDFConvert
    {
        private const string GhostscriptDll = "gsdll32.dll";
        /// <summary>
        /// Static, so two PDFConvert objects on different threads still never have Ghostscript
        /// instances alive at once.
        /// </summary>
        private static readonly object m_objLock = new object();
        private StringBuilder m_objMessages = new StringBuilder();
        private StdioCallBack m_objStdIn;
        private StdioCallBack m_objStdOut;

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gsapi_revision(ref GS_Revision p_revision, int p_length);

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gsapi_new_instance(out IntPtr p_instance, IntPtr p_callerHandle);

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gsapi_set_stdio(IntPtr p_instance, StdioCallBack p_stdin, StdioCallBack p_stdout, StdioCallBack p_stderr);

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gsapi_init_with_args(IntPtr p_instance, int p_argc, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] p_argv);

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern int gsapi_exit(IntPtr p_instance);

        [DllImport(GhostscriptDll, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gsapi_delete_instance(IntPtr p_instance);

        /// <summary>
        /// Ghostscript's product, copyright, revision and revision date.
        /// </summary>
        public static GhostScriptRevision GetRevision()
        {
            GS_Revision revision = new GS_Revision();
            // The struct's size is passed so Ghostscript knows how much it may fill in; any
            // nonzero return is treated as failure.
            if (gsapi_revision(ref revision, Marshal.SizeOf(revision)) != 0)
                throw new InvalidOperationException("Ghostscript did not give its revision.");
            GhostScriptRevision result = new GhostScriptRevision();
            // The struct holds pointers to strings in the library's memory; they are copied out
            // here as ANSI text.
            result.ProductInformation = Marshal.PtrToStringAnsi(revision.strProduct);
            result.CopyrightInformations = Marshal.PtrToStringAnsi(revision.strCopyright);
            result.intRevision = (int)revision.intRevision;
            result.intRevisionDate = (int)revision.intRevisionDate;
            return result;
        }

        /// <summary>
        /// Renders every page of p_strPdfFile into p_strOutputFolder at p_resolution dots per inch
        /// and returns the PNG files in page order. Throws when the file is missing, needs a
        /// password or cannot be rendered.
        /// </summary>
        public string[] Convert(string p_strPdfFile, string p_strOutputFolder, int p_resolution)
        {
            if (!File.Exists(p_strPdfFile))
                throw new FileNotFoundException("The PDF file does not exist.", p_strPdfFile);
            // The first entry stands where a program name would, as in a command line. NOPAUSE and
            // BATCH make Ghostscript go through all pages and stop without waiting. png16m writes
            // 24-bit colour, and %d numbers the files from 1, so a 3-page file gives p1.png,
            // p2.png and p3.png.
            string[] args =
            {
                "gs", "-dNOPAUSE", "-dBATCH", "-dSAFER", "-sDEVICE=png16m", "-r" + p_resolution,
                "-sOutputFile=" + Path.Combine(p_strOutputFolder, "p%d.png"), p_strPdfFile
            };
            int code;
            // Cleared so that text left from an earlier call cannot set off the password check
            // below.
            m_objMessages.Clear();
            lock (m_objLock)
            {
                IntPtr instance;
                code = gsapi_new_instance(out instance, IntPtr.Zero);
                // Ghostscript reports errors as negative codes; no instance exists then, so there
                // is nothing to delete.
                if (code < 0)
                    throw new InvalidOperationException("Ghostscript could not start (" + code + ").");
                try
                {
                    // The callbacks stay referenced in fields while Ghostscript may call them.
                    m_objStdIn = (handle, text, count) => 0;
                    m_objStdOut = Collect;
                    gsapi_set_stdio(instance, m_objStdIn, m_objStdOut, m_objStdOut);
                    // This code decides failure later on; the return of gsapi_exit is not checked.
                    code = gsapi_init_with_args(instance, args.Length, args);
                    gsapi_exit(instance);
                }
                finally
                {
                    // Freed in finally so that an exception cannot leave an instance alive, which
                    // would block the next conversion.
                    gsapi_delete_instance(instance);
                }
            }
            string messages = m_objMessages.ToString();
            // An encrypted file shows up only as text in Ghostscript's messages, so a text match
            // is how it is told apart.
            if (messages.Contains("requires a password"))
                throw new UnauthorizedAccessException("The PDF file needs a password.");
            // The pages are sorted by number, so p10 comes after p9 and not after p1 as string
            // order would place it. The folder must hold only this run's p*.png files, since a
            // name like pa.png makes int.Parse throw.
            string[] pages = Directory.GetFiles(p_strOutputFolder, "p*.png")
                .OrderBy(page => int.Parse(Path.GetFileNameWithoutExtension(page).Substring(1))).ToArray();
            // A zero code with no pages written is still a failure, and the message includes all
            // Ghostscript text for diagnosis.
            if (code < 0 || pages.Length == 0)
                throw new InvalidOperationException("Ghostscript could not render the file (" + code + "): " + messages);
            return pages;
        }

        private int Collect(IntPtr p_handle, IntPtr p_text, int p_count)
        {
            // Ghostscript passes a pointer and a byte count, not a terminated string, so the bytes
            // are copied before decoding. Returning p_count tells it that everything was taken.
            byte[] bytes = new byte[p_count];
            Marshal.Copy(p_text, bytes, 0, p_count);
            m_objMessages.Append(Encoding.UTF8.GetString(bytes));
            return p_count;
        }
    }
}
