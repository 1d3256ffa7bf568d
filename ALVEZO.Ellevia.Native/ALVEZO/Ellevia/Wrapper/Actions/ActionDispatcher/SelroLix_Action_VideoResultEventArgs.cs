/*
 * Carries a video result action to event handlers. The constructor reads twenty values from the
 * action into matching private fields, in order: four 64-bit integers, four 32-bit integers, two
 * dates, two doubles, six strings, a channel ID and an array of result entries. Each field then
 * has a property with a public getter and setter. Nothing in this class gives a meaning to the
 * lettered slots; it only moves each value to the slot of the same letter and type.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoResultEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoResultEventArgs(SelroLix_Action_VideoResult initAction)
        {
            // Slots are copied by letter, A to A and so on. Swapping two of these lines would move
            // values between slots of the same type, and the compiler cannot catch that.
            aInt64FieldA = initAction.aInt64FieldA;
            aInt64FieldB = initAction.aInt64FieldB;
            aInt64FieldC = initAction.aInt64FieldC;
            aInt64FieldD = initAction.aInt64FieldD;
            aInt32FieldA = initAction.aInt32FieldA;
            aInt32FieldB = initAction.aInt32FieldB;
            aInt32FieldC = initAction.aInt32FieldC;
            aInt32FieldD = initAction.aInt32FieldD;
            // Both date slots are DateTimeOffset, so each keeps its own offset; a handler
            // comparing them with == compares the UTC instants.
            aDateFieldA = initAction.aDateFieldA;
            aDateFieldB = initAction.aDateFieldB;
            // Doubles pass through as they are, including NaN or infinity if the action carries
            // them.
            aDoubleFieldA = initAction.aDoubleFieldA;
            aDoubleFieldB = initAction.aDoubleFieldB;
            // Strings are held as returned; any of the six may be null, and no trimming or
            // defaulting happens.
            aStringFieldA = initAction.aStringFieldA;
            aStringFieldB = initAction.aStringFieldB;
            aStringFieldC = initAction.aStringFieldC;
            aStringFieldD = initAction.aStringFieldD;
            aStringFieldE = initAction.aStringFieldE;
            aStringFieldF = initAction.aStringFieldF;
            aChannel = initAction.aChannel;
            // Only the array reference is stored. This class does not clone the array, so anyone
            // else holding the same reference sees element changes made through this property, and
            // the reverse.
            aResultDataSet = initAction.aResultDataSet;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so every instance built outside this class starts from a video result action.
        /// </summary>
        private SelroLix_Action_VideoResultEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private Int64 _aInt64FieldA;
        private Int64 _aInt64FieldB;
        private Int64 _aInt64FieldC;
        private Int64 _aInt64FieldD;
        private int _aInt32FieldA;
        private int _aInt32FieldB;
        private int _aInt32FieldC;
        private int _aInt32FieldD;
        private DateTimeOffset _aDateFieldA;
        private DateTimeOffset _aDateFieldB;
        private double _aDoubleFieldA;
        private double _aDoubleFieldB;
        private string _aStringFieldA;
        private string _aStringFieldB;
        private string _aStringFieldC;
        private string _aStringFieldD;
        private string _aStringFieldE;
        private string _aStringFieldF;
        private GngMediaChannelID _aChannel;
        /// <summary>
        /// May be null if the action supplied null; handlers should check for null and for Length
        /// before indexing.
        /// </summary>
        private GngVideoResultData[] _aResultDataSet;
        #endregion

        #region Properties
        public Int64 aInt64FieldA
        {
            get { return _aInt64FieldA; }
            set { _aInt64FieldA = value; }
        }

        public Int64 aInt64FieldB
        {
            get { return _aInt64FieldB; }
            set { _aInt64FieldB = value; }
        }

        public Int64 aInt64FieldC
        {
            get { return _aInt64FieldC; }
            set { _aInt64FieldC = value; }
        }

        public Int64 aInt64FieldD
        {
            get { return _aInt64FieldD; }
            set { _aInt64FieldD = value; }
        }

        public int aInt32FieldA
        {
            get { return _aInt32FieldA; }
            set { _aInt32FieldA = value; }
        }

        public int aInt32FieldB
        {
            get { return _aInt32FieldB; }
            set { _aInt32FieldB = value; }
        }

        public int aInt32FieldC
        {
            get { return _aInt32FieldC; }
            set { _aInt32FieldC = value; }
        }

        public int aInt32FieldD
        {
            get { return _aInt32FieldD; }
            set { _aInt32FieldD = value; }
        }

        public DateTimeOffset aDateFieldA
        {
            get { return _aDateFieldA; }
            set { _aDateFieldA = value; }
        }

        public DateTimeOffset aDateFieldB
        {
            get { return _aDateFieldB; }
            set { _aDateFieldB = value; }
        }

        public double aDoubleFieldA
        {
            get { return _aDoubleFieldA; }
            set { _aDoubleFieldA = value; }
        }

        public double aDoubleFieldB
        {
            get { return _aDoubleFieldB; }
            set { _aDoubleFieldB = value; }
        }

        public string aStringFieldA
        {
            get { return _aStringFieldA; }
            set { _aStringFieldA = value; }
        }

        public string aStringFieldB
        {
            get { return _aStringFieldB; }
            set { _aStringFieldB = value; }
        }

        public string aStringFieldC
        {
            get { return _aStringFieldC; }
            set { _aStringFieldC = value; }
        }

        public string aStringFieldD
        {
            get { return _aStringFieldD; }
            set { _aStringFieldD = value; }
        }

        public string aStringFieldE
        {
            get { return _aStringFieldE; }
            set { _aStringFieldE = value; }
        }

        public string aStringFieldF
        {
            get { return _aStringFieldF; }
            set { _aStringFieldF = value; }
        }

        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }

        /// <summary>
        /// The getter returns the stored reference itself, so a caller that writes to an element
        /// alters what later readers of this instance see.
        /// </summary>
        public GngVideoResultData[] aResultDataSet
        {
            get { return _aResultDataSet; }
            set { _aResultDataSet = value; }
        }
        #endregion
    }
}
