/*
 * Holds a snapshot of capacity figures plus a total file size and a file count, copied field by
 * field from a SelroLix_Action_ImexCapacityFileAutoDeleted by the public constructor and read back
 * through plain properties. Sizes are long, while percentages and the file count are int, and all
 * of them pass through unchanged, so nothing is rounded or scaled. The properties stay writable
 * after construction and perform no checks. A free capacity above the total, or a percentage
 * outside 0 to 100, is stored as given. The private constructor leaves every field at its default.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs
    ///</summary>
    public class SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The warning value comes already chosen by the action, and nothing in this class derives
        /// it from the percentages below.
        /// </summary>
        private GngABCapacityWarning _aWarning;
        private GngResourceID _aDestination;
        /// <summary>
        /// Capacity totals are long, so a value above int.MaxValue (2,147,483,647), such as
        /// 4,000,000,000, fits without overflow.
        /// </summary>
        private long _aTotalCapacity;
        private long _aFreeCapacity;
        private long _aAllocatedByImageFile;
        /// <summary>
        /// The percentages are ints taken as given. This class computes none of them, so they need
        /// not agree exactly with the long capacity values.
        /// </summary>
        private int _aPercentFree;
        private int _aPercentAllocated;
        private int _aPercentAllocatedByImageFile;
        /// <summary>
        /// Among the capacity args in this namespace, only this type carries _aTotalFileSize and
        /// _aNumberOfFiles, in addition to the eight shared fields.
        /// </summary>
        private long _aTotalFileSize;
        private int _aNumberOfFiles;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityFileAutoDeleted
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs(SelroLix_Action_ImexCapacityFileAutoDeleted initAction)
        {
            // A null initAction throws NullReferenceException at this first read, before any
            // assignment takes effect.
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
            aTotalFileSize = initAction.aTotalFileSize;
            // The ten assignments mirror the ten fields. A field added without a line here keeps
            // its default, 0 for numbers or null for references.
            aNumberOfFiles = initAction.aNumberOfFiles;
            
            // GC.KeepAlive marks this instance reachable up to this point and has no effect on the
            // stored values.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexCapacityFileAutoDeleted
        ///</summary>
        private SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs()
        {        
        }

        ///<summary>
        ///The aWarning parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aDestination parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aTotalCapacity parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
        ///</summary>
        public long aTotalCapacity
        {
            get
            {
                // Each getter returns its stored field directly. Each setter replaces the field
                // with no range check, so a zero or negative capacity is kept as given.
                return _aTotalCapacity;
            }
            set
            {
                _aTotalCapacity = value;
            }
        }


        ///<summary>
        ///The aFreeCapacity parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aPercentFree parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aPercentAllocated parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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
        ///The aPercentAllocatedByImageFile parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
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


        ///<summary>
        ///The aTotalFileSize parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
        ///</summary>
        public long aTotalFileSize
        {
            get
            {
                return _aTotalFileSize;
            }
            set
            {
                _aTotalFileSize = value;
            }
        }


        ///<summary>
        ///The aNumberOfFiles parameter of SelroLix_Action_ImexCapacityFileAutoDeleted.
        ///</summary>
        public int aNumberOfFiles
        {
            get
            {
                // A count of 0 is stored like any other value. Nothing here ties aNumberOfFiles to
                // aTotalFileSize or checks that they agree.
                return _aNumberOfFiles;
            }
            set
            {
                _aNumberOfFiles = value;
            }
        }
    }
}
