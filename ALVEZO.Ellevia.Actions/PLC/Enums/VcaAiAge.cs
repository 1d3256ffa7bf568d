/*
 * Age bands numbered 0 to 9 in rising order.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiAge
    {
        /// <summary>
        /// The first band spans five years; every later band spans ten, ending at 94.
        /// </summary>
        zeroToFour = 0,
        fiveToFourteen = 1,
        fifteenToTwentyFour = 2,
        twentyFiveToThirtyFour = 3,
        thirtyFiveToFortyFour = 4,
        fortyFiveToFiftyFour = 5,
        fiftyFiveToSixtyFour = 6,
        sixtyFiveToSeventyFour = 7,
        seventyFiveToEightyFour = 8,
        eightyFiveToNinetyFour = 9,
    }
}
