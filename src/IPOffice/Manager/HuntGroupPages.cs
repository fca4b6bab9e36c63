/*
 * Declares nested helpers for the hunt group details pane: a comparer that orders group members by
 * name, an option type that pairs a stored string with a display string, a list-change delegate,
 * and two enums for ICR/standard update validation.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice;


namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Group Presentation class.
    /// </summary>
    public partial class HuntGroupPages : DetailsPaneControl
    {
        /// <summary>
        /// Compares group members by name.
        /// </summary>
        public class MemberComparer : IComparer
        {
            public MemberComparer()
            {
            }
            #region IComparer Members

            /// <summary>
            /// Both arguments are cast to ManagedGroupMember and their Name strings compared. Any
            /// exception, such as a non-member argument, a null argument or a null left Name,
            /// yields 0, so that pair counts as equal instead of failing the sort.
            /// </summary>
            int IComparer.Compare(object n1, object n2)
            {
                try
                {
                    ManagedGroupMember left = (ManagedGroupMember)n1;
                    ManagedGroupMember right = (ManagedGroupMember)n2;
                    return left.Name.CompareTo(right.Name);
                }
                catch 
                {
                    return 0;
                }
            }

            #endregion IComparer Members
        }

        private class FallbackGroupOption
        {
            private string _storedValue;
            private string _displayValue;

            public FallbackGroupOption(string storedValue, string displayValue)
            {
                _storedValue = storedValue;
                _displayValue = displayValue;
            }

            /// <summary>
            /// Uses the one string as both the stored and the display value.
            /// </summary>
            public FallbackGroupOption(string value)
            {
                _storedValue = value;
                _displayValue = value;
            }

            public string StoredValue
            {
                get { return _storedValue; }
            }

            public string DisplayValue
            {
                get { return _displayValue; }
            }

            /// <summary>
            /// Returns StoredValue rather than DisplayValue, so anything that renders items through
            /// ToString shows the stored value.
            /// </summary>
            public override string ToString()
            {
                return _storedValue;
            }
        }

        /// <remarks>
        /// A class handler for data list associate/dissociate.
        /// </remarks>
        private delegate void lcHandler
        (
            object sender,
            ListChangedEventArgs e
        );

        #region Validate ICR/Standard team update

        /// <summary>
        /// None is the first member, so it is the zero default of a fresh field.
        /// </summary>
        public enum ValidateHGUpdFor
        {
            None,
            ICR,
            Standard
        }

        public enum ICRHuntGroupError
        {
            None,
            NonICRHGUpdToICRWithNoNICRAgent,
            ICRHGUpdToStdHGWithICRAgent
        }

        #endregion Validate ICR/Standard team update

    }
}
