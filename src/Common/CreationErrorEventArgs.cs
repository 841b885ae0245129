/*
 * Defines the codes that report how an installer creation attempt ended, and wraps one code in
 * event arguments for handlers.
 */
using System;

namespace Ixtelin.GamerAIOUI.Common
{
    /// <summary>
    /// Values are set explicitly and skip 1 and 2. Casting any other uint to this type gives an
    /// unnamed value rather than an error.
    /// </summary>
    public enum AIOCreationError : uint
    {
        RequirementNotMet = 0,
        TestSuccess = 3,
        Failed_Download = 4,
        Failed_SaveSetting = 5,
        Failed_SaveCredential = 6,
        Failed_NotLoginedInOnline = 7,
        Failed_Cancel = 8,
        Failed_Unknown = 9,
        Failed_TTT = 10
    }
    public class CreationErrorEventArgs : EventArgs
    {
        public CreationErrorEventArgs(AIOCreationError errortype) : base()
        {
            this.errorType = errortype;
        }

        private AIOCreationError errorType;
        public AIOCreationError ErrorType
        {
            get { return errorType; }
            set { errorType = value; }
        }
    }
}
