/*
 * Copies the eight capacity values of a SelroLix_Action_ImexCapacityOutOfDiskSpace into private
 * fields when constructed and exposes them as read-write properties. The field names and types
 * match the warning args exactly. They are a subset of the file-auto-deleted args, which add a
 * total file size and a file count. Nothing is computed, clamped or compared here, so the numbers
 * reach event handlers as the action carried them.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs
    ///</summary>
    public class SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs : System.EventArgs
    {
        /// <summary>
        /// Stored next to the percentages with no check that the warning value agrees with them.
        /// </summary>
        private GngABCapacityWarning _aWarning;
        private GngResourceID _aDestination;
        private long _aTotalCapacity;
        /// <summary>
        /// Free capacity is long like the total. For a total of 500,000,000,000 and free capacity
        /// of 5,000,000,000, both are above the int range and would not fit an int.
        /// </summary>
        private long _aFreeCapacity;
        private long _aAllocatedByImageFile;
        private int _aPercentFree;
        /// <summary>
        /// Whole-number percentages taken from the action unchanged. Free and allocated are
        /// separate fields, so this class does not require them to add up to 100.
        /// </summary>
        private int _aPercentAllocated;
        private int _aPercentAllocatedByImageFile;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityOutOfDiskSpace
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs(SelroLix_Action_ImexCapacityOutOfDiskSpace initAction)
        {
            // If initAction is null, reading it here throws NullReferenceException and the
            // constructor never finishes.
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            // All eight values are assigned through the public setters, so any validation later
            // added to a setter would also apply at construction.
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
            
            // GC.KeepAlive only extends reachability of this instance to this call and alters
            // nothing that was copied.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityOutOfDiskSpace
        ///</summary>
        private SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs()
        {        
        }

        ///<summary>
        ///The aWarning parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aDestination parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aTotalCapacity parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aFreeCapacity parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aPercentFree parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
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
        ///The aPercentAllocated parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
        ///</summary>
        public int aPercentAllocated
        {
            get
            {
                return _aPercentAllocated;
            }
            set
            {
                // The setter accepts any int, so values such as 150 or -5 are stored and later
                // returned exactly.
                _aPercentAllocated = value;
            }
        }


        ///<summary>
        ///The aPercentAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityOutOfDiskSpace.
        ///</summary>
        public int aPercentAllocatedByImageFile
        {
            get
            {
                return _aPercentAllocatedByImageFile;
            }
            set
            {
                _aPercentAllocatedByImageFile = value;
            }
        }
    }
}
