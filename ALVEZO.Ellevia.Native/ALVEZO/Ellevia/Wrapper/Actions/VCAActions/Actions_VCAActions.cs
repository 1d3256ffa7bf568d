/*
 * Action types for VCA events: two GngAction subclasses with identical fields (channel, VCA type,
 * trigger name, object info). They differ only in the action code and name they pass to the base,
 * alongside the shared number 19 and group text "VCA". Each constructor stores its four values in
 * parameter order and calls Dispose(true) in a finally block if setup throws before the flag is
 * set. The file has no using System, which it would need only if a System type such as
 * DateTimeOffset were added.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class SelroLix_Action_VCAStoppedVehicle : GngAction
    {

        private GngMediaChannelID channel;

        private GngVCAType type;

        private string triggerName;

        private string objectInfo;

        /// <summary>
        /// initTriggerName and initObjectInfo are both strings matched by position, so swapping
        /// them compiles and stores each under the other's name.
        /// </summary>
        public SelroLix_Action_VCAStoppedVehicle (GngMediaChannelID initChannel, GngVCAType initType, string initTriggerName, string initObjectInfo)
            : base(SelroLixActionCode.ac_VCAStoppedVehicle, "VCAStoppedVehicle", 19, "VCA")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                type = initType;
                triggerName = initTriggerName;
                objectInfo = initObjectInfo;
                // Last step of the try, so an exception in any earlier assignment leads to
                // disposal below.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public GngVCAType aType
        { 
            get { return type; } 
            set { type = value; } 
        }

        public string aTriggerName
        { 
            get { return triggerName; } 
            set { triggerName = value; } 
        }

        public string aObjectInfo
        { 
            get { return objectInfo; } 
            set { objectInfo = value; } 
        }
    }

    public class SelroLix_Action_VCAWrongDirection : GngAction
    {

        private GngMediaChannelID channel;

        private GngVCAType type;

        private string triggerName;

        private string objectInfo;

        /// <summary>
        /// Matches the stopped-vehicle constructor: same parameters, same order, same guard.
        /// </summary>
        public SelroLix_Action_VCAWrongDirection (GngMediaChannelID initChannel, GngVCAType initType, string initTriggerName, string initObjectInfo)
            : base(SelroLixActionCode.ac_VCAWrongDirection, "VCAWrongDirection", 19, "VCA")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                type = initType;
                triggerName = initTriggerName;
                objectInfo = initObjectInfo;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public GngVCAType aType
        { 
            get { return type; } 
            set { type = value; } 
        }

        public string aTriggerName
        { 
            get { return triggerName; } 
            set { triggerName = value; } 
        }

        public string aObjectInfo
        { 
            get { return objectInfo; } 
            set { objectInfo = value; } 
        }
    }
}
