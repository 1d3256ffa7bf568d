/*
 * Defines action objects for the Imex group. Three are capacity notices that carry a destination,
 * capacity counts and percentages. Three are image-export requests that carry a destination and a
 * file path, plus either an event, or a channel with an optional picture time, or a channel alone.
 * Each class passes its own SelroLixActionCode, its name as a string, the value 17 and the group
 * string "Imex" to the GngAction base, then copies its constructor arguments into private fields.
 * Every field is exposed by an unchecked read-write property. Nothing here computes anything from
 * the stored values; they are carried exactly as given.
 */
using ALVEZO.Ellevia.Wrapper.Actions.Base;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ImexActions
{
    /// <summary>
    /// Capacity notice that carries the same eight values as the out-of-disk-space and warning
    /// classes, plus a total file size and a file count. Apart from those two extra values, only
    /// the action code and name string passed to the base set it apart.
    /// </summary>
    public class SelroLix_Action_ImexCapacityFileAutoDeleted : GngAction
    {
        /// <summary>
        /// The warning kind and the destination are stored and returned as handles; no code in this
        /// file inspects them.
        /// </summary>
        private GngABCapacityWarning warning;
        private GngResourceID destination;
        /// <summary>
        /// Capacity quantities use long, so values above int's maximum of 2,147,483,647 fit. For
        /// example, 3,221,225,472 would overflow int but is stored unchanged here.
        /// </summary>
        private long totalCapacity;
        private long freeCapacity;
        private long allocatedByImageFile;
        /// <summary>
        /// Percentages are stored as passed and are not tied to the counts. For example,
        /// totalCapacity 1000, freeCapacity 250 and percentFree 10 are all kept, even though 250 of
        /// 1000 would be 25 percent.
        /// </summary>
        private int percentFree;
        private int percentAllocated;
        private int percentAllocatedByImageFile;
        /// <summary>
        /// Total file size and file count exist only in this capacity class. Nothing checks that
        /// they agree, so a file count of 3 with a total size of 0 is stored as is.
        /// </summary>
        private long totalFileSize;
        private int numberOfFiles;

        /// <summary>
        /// The base arguments come first: the action code, the matching name string, 17 and "Imex".
        /// The base constructor runs before any field here is assigned, so the base never sees
        /// these values.
        /// </summary>
        public SelroLix_Action_ImexCapacityFileAutoDeleted(GngABCapacityWarning initWarning, GngResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile, long initTotalFileSize, int initNumberOfFiles) : 
                base(SelroLixActionCode.ac_ImexCapacityFileAutoDeleted, "ImexCapacityFileAutoDeleted", 17, "Imex")
        {
            // Records whether the whole body completed; it stays false if an exception leaves the
            // try block early.
            bool flag = false;
            try
            {
                this.warning = initWarning;
                this.destination = initDestination;
                this.totalCapacity = initTotalCapacity;
                this.freeCapacity = initFreeCapacity;
                this.allocatedByImageFile = initAllocatedByImageFile;
                this.percentFree = initPercentFree;
                this.percentAllocated = initPercentAllocated;
                this.percentAllocatedByImageFile = initPercentAllocatedByImageFile;
                this.totalFileSize = initTotalFileSize;
                this.numberOfFiles = initNumberOfFiles;
                // Set last, after every field is assigned, so the finally block can tell a
                // complete run from an interrupted one.
                flag = true;
            }
            finally
            {
                // Runs on both normal and exceptional exit. Only when the body was cut short does
                // it call base.Dispose(true). The exception then continues to the caller, so no
                // half-built object is returned.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Each property in this class is a plain pass-through to its field. Setters have no range
        /// or null checks, and getters return whatever was last stored.
        /// </summary>
        public GngABCapacityWarning aWarning
        {
            get
            {
                return this.warning;
            }
            set
            {
                this.warning = value;
            }
        }

        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }

        public long aTotalCapacity
        {
            get
            {
                return this.totalCapacity;
            }
            set
            {
                this.totalCapacity = value;
            }
        }

        public long aFreeCapacity
        {
            get
            {
                return this.freeCapacity;
            }
            set
            {
                this.freeCapacity = value;
            }
        }

        public long aAllocatedByImageFile
        {
            get
            {
                return this.allocatedByImageFile;
            }
            set
            {
                this.allocatedByImageFile = value;
            }
        }

        public int aPercentFree
        {
            get
            {
                return this.percentFree;
            }
            set
            {
                this.percentFree = value;
            }
        }
        public int aPercentAllocated
        {
            get
            {
                return this.percentAllocated;
            }
            set
            {
                this.percentAllocated = value;
            }
        }
        public int aPercentAllocatedByImageFile
        {
            get
            {
                return this.percentAllocatedByImageFile;
            }
            set
            {
                this.percentAllocatedByImageFile = value;
            }
        }
        public long aTotalFileSize
        {
            get
            {
                return this.totalFileSize;
            }
            set
            {
                this.totalFileSize = value;
            }
        }
        public int aNumberOfFiles
        {
            get
            {
                return this.numberOfFiles;
            }
            set
            {
                this.numberOfFiles = value;
            }
        }
    }

    /// <summary>
    /// Out-of-disk-space notice with the same eight values as the capacity warning class. Only the
    /// action code and name string passed to the base differ, so code that reads the values can
    /// treat both alike.
    /// </summary>
    public class SelroLix_Action_ImexCapacityOutOfDiskSpace : GngAction
    {
        private GngABCapacityWarning warning;
        private GngResourceID destination;
        private long totalCapacity;
        private long freeCapacity;
        private long allocatedByImageFile;
        private int percentFree;
        private int percentAllocated;
        private int percentAllocatedByImageFile;

        /// <summary>
        /// Takes the same argument order as the auto-deleted constructor, minus the file size and
        /// count. Arguments are positional, so swapping two long or two int values compiles but
        /// stores each under the other's name.
        /// </summary>
        public SelroLix_Action_ImexCapacityOutOfDiskSpace(GngABCapacityWarning initWarning, GngResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile) : 
                base(SelroLixActionCode.ac_ImexCapacityOutOfDiskSpace, "ImexCapacityOutOfDiskSpace", 17, "Imex")
        {
            bool flag = false;
            try
            {
                this.warning = initWarning;
                this.destination = initDestination;
                this.totalCapacity = initTotalCapacity;
                this.freeCapacity = initFreeCapacity;
                this.allocatedByImageFile = initAllocatedByImageFile;
                this.percentFree = initPercentFree;
                this.percentAllocated = initPercentAllocated;
                this.percentAllocatedByImageFile = initPercentAllocatedByImageFile;
                flag = true;
            }
            finally
            {
                // Same guard as in the other constructors: it disposes through the base only if
                // the assignments did not all finish.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngABCapacityWarning aWarning
        {
            get
            {
                return this.warning;
            }
            set
            {
                this.warning = value;
            }
        }

        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }

        public long aTotalCapacity
        {
            get
            {
                return this.totalCapacity;
            }
            set
            {
                this.totalCapacity = value;
            }
        }

        public long aFreeCapacity
        {
            get
            {
                return this.freeCapacity;
            }
            set
            {
                this.freeCapacity = value;
            }
        }

        public long aAllocatedByImageFile
        {
            get
            {
                return this.allocatedByImageFile;
            }
            set
            {
                this.allocatedByImageFile = value;
            }
        }

        public int aPercentFree
        {
            get
            {
                return this.percentFree;
            }
            set
            {
                this.percentFree = value;
            }
        }
        public int aPercentAllocated
        {
            get
            {
                return this.percentAllocated;
            }
            set
            {
                this.percentAllocated = value;
            }
        }
        public int aPercentAllocatedByImageFile
        {
            get
            {
                return this.percentAllocatedByImageFile;
            }
            set
            {
                this.percentAllocatedByImageFile = value;
            }
        }
    }

    /// <summary>
    /// Capacity warning. Unlike the auto-deleted notice it has no file size or file count, so a
    /// caller that needs those values must use that class.
    /// </summary>
    public class SelroLix_Action_ImexCapacityWarning : GngAction
    {
        private GngABCapacityWarning warning;
        private GngResourceID destination;
        private long totalCapacity;
        private long freeCapacity;
        private long allocatedByImageFile;
        private int percentFree;
        private int percentAllocated;
        private int percentAllocatedByImageFile;

        /// <summary>
        /// Passes ac_ImexCapacityWarning with the name string "ImexCapacityWarning". The code and
        /// the string are written separately, so changing one does not change the other.
        /// </summary>
        public SelroLix_Action_ImexCapacityWarning(GngABCapacityWarning initWarning, GngResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile) : 
                base(SelroLixActionCode.ac_ImexCapacityWarning, "ImexCapacityWarning", 17, "Imex")
        {
            bool flag = false;
            try
            {
                this.warning = initWarning;
                this.destination = initDestination;
                this.totalCapacity = initTotalCapacity;
                this.freeCapacity = initFreeCapacity;
                this.allocatedByImageFile = initAllocatedByImageFile;
                this.percentFree = initPercentFree;
                this.percentAllocated = initPercentAllocated;
                this.percentAllocatedByImageFile = initPercentAllocatedByImageFile;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngABCapacityWarning aWarning
        {
            get
            {
                return this.warning;
            }
            set
            {
                this.warning = value;
            }
        }

        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }

        public long aTotalCapacity
        {
            get
            {
                return this.totalCapacity;
            }
            set
            {
                this.totalCapacity = value;
            }
        }

        public long aFreeCapacity
        {
            get
            {
                return this.freeCapacity;
            }
            set
            {
                this.freeCapacity = value;
            }
        }

        public long aAllocatedByImageFile
        {
            get
            {
                return this.allocatedByImageFile;
            }
            set
            {
                this.allocatedByImageFile = value;
            }
        }

        /// <summary>
        /// As in the other capacity classes, percent values are ints with no clamping; 150 or -5 is
        /// stored unchanged.
        /// </summary>
        public int aPercentFree
        {
            get
            {
                return this.percentFree;
            }
            set
            {
                this.percentFree = value;
            }
        }
        public int aPercentAllocated
        {
            get
            {
                return this.percentAllocated;
            }
            set
            {
                this.percentAllocated = value;
            }
        }
        public int aPercentAllocatedByImageFile
        {
            get
            {
                return this.percentAllocatedByImageFile;
            }
            set
            {
                this.percentAllocatedByImageFile = value;
            }
        }
    }

    /// <summary>
    /// Export request tied to an event, which it names by a long ID and an event type, together
    /// with a destination and a file path.
    /// </summary>
    public class SelroLix_Action_ImexExportEventImage : GngAction
    {
        private long eventID;
        private GngEventTypeID typeID;
        private GngResourceID destination;
        /// <summary>
        /// The file path is kept as given; nothing here checks that it is non-null or non-empty.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Arguments are stored in the order event ID, type, destination, path, under the same
        /// guarded assignment pattern as the capacity classes.
        /// </summary>
        public SelroLix_Action_ImexExportEventImage(long initEventID, GngEventTypeID initTypeID, GngResourceID initDestination, string initFilePath) : 
                base(SelroLixActionCode.ac_ImexExportEventImage, "ImexExportEventImage", 17, "Imex")
        {
            bool flag = false;
            try
            {
                this.eventID = initEventID;
                this.typeID = initTypeID;
                this.destination = initDestination;
                this.filePath = initFilePath;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public long aEventID
        {
            get
            {
                return this.eventID;
            }
            set
            {
                this.eventID = value;
            }
        }
        public GngEventTypeID aTypeID
        {
            get
            {
                return this.typeID;
            }
            set
            {
                this.typeID = value;
            }
        }
        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }
        public string aFilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }
    }

    /// <summary>
    /// Export request for an image from a media channel, with an optional picture time.
    /// </summary>
    public class SelroLix_Action_ImexExportImageFromDB : GngAction
    {
        private GngMediaChannelID channel;
        private GngResourceID destination;
        private string filePath;
        /// <summary>
        /// Nullable, so a null picture time is stored and returned as null; this class substitutes
        /// no default time.
        /// </summary>
        private DateTimeOffset? pictureTime;

        public SelroLix_Action_ImexExportImageFromDB(GngMediaChannelID initChannel, GngResourceID initDestination, string initFilePath, DateTimeOffset? initPictureTime) : 
                base(SelroLixActionCode.ac_ImexExportImageFromDB, "ImexExportImageFromDB", 17, "Imex")
        {
            bool flag = false;
            try
            {
                this.channel = initChannel;
                this.destination = initDestination;
                this.filePath = initFilePath;
                this.pictureTime = initPictureTime;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }
        public string aFilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }
        public DateTimeOffset? aPictureTime
        {
            get
            {
                return this.pictureTime;
            }
            set
            {
                this.pictureTime = value;
            }
        }
    }

    /// <summary>
    /// Channel export with no time field, unlike the database variant; otherwise it carries the
    /// same channel, destination and path.
    /// </summary>
    public class SelroLix_Action_ImexExportImageFromLiveStream : GngAction
    {
        private GngMediaChannelID channel;
        private GngResourceID destination;
        private string filePath;

        public SelroLix_Action_ImexExportImageFromLiveStream(GngMediaChannelID initChannel, GngResourceID initDestination, string initFilePath) : 
                base(SelroLixActionCode.ac_ImexExportImageFromLiveStream, "ImexExportImageFromLiveStream", 17, "Imex")
        {
            bool flag = false;
            try
            {
                this.channel = initChannel;
                this.destination = initDestination;
                this.filePath = initFilePath;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        public GngResourceID aDestination
        {
            get
            {
                return this.destination;
            }
            set
            {
                this.destination = value;
            }
        }
        public string aFilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }
    }
}
