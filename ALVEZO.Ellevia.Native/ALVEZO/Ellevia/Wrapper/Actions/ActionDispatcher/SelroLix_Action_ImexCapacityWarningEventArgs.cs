/*
 * Wraps a capacity warning as event arguments. The public constructor copies eight values from a
 * SelroLix_Action_ImexCapacityWarning into backing fields, and plain properties return them. Sizes
 * are kept as long and percentages as int, with no conversion between them and no range checks.
 * The setters remain public, so a handler can change a value after construction, and any code
 * holding the same instance then sees that change.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexCapacityWarningEventArgs
    ///</summary>
    public class SelroLix_Action_ImexCapacityWarningEventArgs : System.EventArgs
    {
        /// <summary>
        /// The warning kind comes from the action as is. It is not derived here from the
        /// percentages or capacities.
        /// </summary>
        private GngABCapacityWarning _aWarning;
        private GngResourceID _aDestination;
        /// <summary>
        /// A long holds totals beyond 2,147,483,647. For example, 3,000,000,000 is kept exactly
        /// where an int would overflow.
        /// </summary>
        private long _aTotalCapacity;
        private long _aFreeCapacity;
        private long _aAllocatedByImageFile;
        /// <summary>
        /// Percent fields are plain ints. A value of 0 or 100 receives no special handling and is
        /// stored like any other.
        /// </summary>
        private int _aPercentFree;
        private int _aPercentAllocated;
        private int _aPercentAllocatedByImageFile;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityWarning
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexCapacityWarningEventArgs(SelroLix_Action_ImexCapacityWarning initAction)
        {
            // A null initAction causes NullReferenceException on this first access, so no instance
            // is returned.
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            // This is the last of the eight copies. A new field also needs a line here, or it
            // keeps its default value.
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
            
            // GC.KeepAlive holds this instance reachable until this line and does not touch the
            // copied fields.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityWarning
        ///</summary>
        private SelroLix_Action_ImexCapacityWarningEventArgs()
        {        
        }

        ///<summary>
        ///The aWarning parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public GngABCapacityWarning aWarning
        {
            get
            {
                return _aWarning;
            }
            set
            {
                _aWarning = value;
            }
        }


        ///<summary>
        ///The aDestination parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public GngResourceID aDestination
        {
            get
            {
                return _aDestination;
            }
            set
            {
                _aDestination = value;
            }
        }


        ///<summary>
        ///The aTotalCapacity parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public long aTotalCapacity
        {
            get
            {
                return _aTotalCapacity;
            }
            set
            {
                _aTotalCapacity = value;
            }
        }


        ///<summary>
        ///The aFreeCapacity parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public long aFreeCapacity
        {
            get
            {
                return _aFreeCapacity;
            }
            set
            {
                _aFreeCapacity = value;
            }
        }


        ///<summary>
        ///The aAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public long aAllocatedByImageFile
        {
            get
            {
                return _aAllocatedByImageFile;
            }
            set
            {
                _aAllocatedByImageFile = value;
            }
        }


        ///<summary>
        ///The aPercentFree parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public int aPercentFree
        {
            get
            {
                return _aPercentFree;
            }
            set
            {
                _aPercentFree = value;
            }
        }


        ///<summary>
        ///The aPercentAllocated parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public int aPercentAllocated
        {
            get
            {
                return _aPercentAllocated;
            }
            set
            {
                _aPercentAllocated = value;
            }
        }


        ///<summary>
        ///The aPercentAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityWarning.
        ///</summary>
        public int aPercentAllocatedByImageFile
        {
            get
            {
                return _aPercentAllocatedByImageFile;
            }
            set
            {
                // The value is stored without validation, so a percentage allocated by the image
                // file that is larger than aPercentAllocated is accepted as given.
                _aPercentAllocatedByImageFile = value;
            }
        }
    }
}
