/*
 * Opens and closes a Text's reader or writer on the file named by its Filename, and records which
 * of four consecutive mode codes the Text is in. Open creates a StreamReader for input, or a
 * StreamWriter for output and append. Close disposes whichever stream is set and resets the Text
 * to the closed code. Open and Close share state only through the Text they are given, so one
 * device object can serve many files. The generated region forwards object-model calls to
 * TObjectHelper and pairs the class with a metaclass singleton.
 */
using System;
using System.IO;
namespace Borland.Delphi
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

    /// <summary>
    /// Implements the standard file I/O using the .NET File Stream
    /// </summary>
    internal class FileTextDevice : ITextDeviceFactory
    {
        /// <summary>
        /// The four codes are consecutive, which Open's range check and its output bit test depend
        /// on. ModeOutput and ModeAppend differ only in the lowest bit, so both pass the output
        /// mask test.
        /// </summary>
        private const ushort ModeClosed = 55216;
        private const ushort ModeInput = 55217;
        private const ushort ModeOutput = 55218;
        private const ushort ModeAppend = 55219;

        public int Open(Text t, UInt16 Mode)
        {
            int Result = 0;

            // The check passes for ModeClosed (difference -1) and for the three open codes
            // (difference 0 to 2). A higher current mode leaves the Text untouched and still
            // returns 0.
            if (t.Mode - ModeInput <= 2)
            {
                // The reader decodes with the runtime's ANSI encoding, but a byte order mark at
                // the start of the file overrides it.
                if (Mode == ModeInput)
                {
                    // open reader
                    t.Reader = new StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else if ((Mode & ModeOutput) == ModeOutput)
                {
                    // open writer
                    t.Writer = new StreamWriter(t.Filename, (Mode == ModeAppend));
                    // The writer's second argument is true only for ModeAppend, so ModeOutput
                    // truncates an existing file and ModeAppend adds to its end. Both create a
                    // missing file.
                    t.Reader = null;
                }

                // Result is never set above, so the mode is recorded whenever the guard passed. A
                // Mode that is neither input nor output, for example ModeClosed, changes only
                // t.Mode and leaves both streams as they were.
                if (Result == 0)
                {
                    t.Mode = Mode;
                }
            }

            return Result;
        }

        /// <summary>
        /// Closes the writer, which flushes it first, and the reader's underlying stream, then always
        /// clears both and marks the file closed.
        /// Calling Close on an already closed Text just resets the same state.
        /// </summary>
        public int Close(Text t)
        {
            // close stream
            if (t.Reader != null) {
                ((StreamReader)t.Reader).BaseStream.Close();
            }

            if (t.Writer != null) {
                t.Writer.Close();
            }

            // it's closed
            t.Reader = null;
            t.Writer = null;
            t.Mode = ModeClosed;

            return 0;
        }
        
        public FileTextDevice() : base()
        {
		}

        #region generated

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(MetaClassBase))]
        public MetaClassBase ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4)]
        public static string ClassName(FileTextDeviceMetaClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(FileTextDeviceMetaClass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(MetaClassBase))]
        public static MetaClassBase ClassParent(FileTextDeviceMetaClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(FileTextDeviceMetaClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(FileTextDeviceMetaClass Self, MetaClassBase AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(FileTextDeviceMetaClass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(FileTextDeviceMetaClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the System unit's class constructor first, so its state, such as the AnsiEncoding
        /// used by Open, is set before this class is used.
        /// </summary>
        static FileTextDevice()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        protected internal class FileTextDeviceMetaClass : MetaClassBase
        {
            public static FileTextDeviceMetaClass Instance;

            public FileTextDeviceMetaClass() : 
                base()
            {
                base.FInstanceTypeHandle = typeof(FileTextDevice).TypeHandle;
            }

            /// <summary>
            /// Creates the singleton before running FileTextDevice's class constructor, so Instance
            /// is already set while that code runs.
            /// </summary>
            static FileTextDeviceMetaClass()
            {
                Instance = new FileTextDeviceMetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(FileTextDevice).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new FileTextDevice();
            }
        }
        #endregion generated
    }
}
