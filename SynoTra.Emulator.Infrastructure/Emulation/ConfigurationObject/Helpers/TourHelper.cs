/*
 * Builds and holds an in-memory set of sample tours. The static constructor fills Items with six
 * tours from CreateTours, which numbers tours from 1 and gives each its own position list from
 * CreatePositions. FindByIdentifier searches whatever Items holds at call time, by number or by
 * name.
 */
using System.Collections.Concurrent;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;

public class TourHelper
{
    static TourHelper()
    {
        AssignDefaultItems();
    }

    public static BlockingCollection<Tour> Items { get; set; } = new BlockingCollection<Tour>();

    public static int MaxPositions { get; set; } = 10;

    public static void AssignDefaultItems()
    {
        Items = CreateTours(6);
    }

    public static BlockingCollection<Tour> CreateTours(
        int count,
        Func<int, bool>? isActive = null,
        Func<int, int>? positionsCount = null
    )
    {
        // The default flag comes from DataHelper.IsOdd applied to the 1-based tour number.
        isActive ??= (i) => { return DataHelper.IsOdd(i); };

        // MaxPositions is read on every call of this lambda, so changing it affects tours built
        // afterwards.
        positionsCount ??= (i) => DataHelper.GetValueWithMinMaxVaidation(i, 1, MaxPositions);
        
        var tours = new BlockingCollection<Tour>();

        for (int i = 0; i < count; i++)
        {
            // IDs and names start at 1: count 3 gives tours 1 to 3, and a count of 0 or less
            // returns an empty collection.
            int itemNumber = i + 1;
            
            var tour = new Tour()
            {
                TourID = itemNumber,
                Name = $"Tour {itemNumber}",
                Description = $"Tour description {itemNumber}",
                IsActive = isActive(itemNumber),
                RegNode = Guid.NewGuid(),
                Positions = CreatePositions(positionsCount(itemNumber))
            };

            tours.Add(tour);
        }

        return tours;
    }

    public static List<TourPosition> CreatePositions(int count)
    {
        // A negative count makes the List constructor throw.
        var positions = new List<TourPosition>(count);

        for (int i = 0; i < count; i++)
        {
            // Order counts from 0 and Position from 1, so count 3 gives Order 0, 1, 2 with
            // Position 1, 2, 3.
            positions.Add(
                new TourPosition()
                {
                    Order = i,
                    Position = i + 1,
                    RegNode = Guid.NewGuid()
                }
            );
        }

        return positions;
    }

    public static Tour? FindByIdentifier(string identifier)
    {
        // Any text int.TryParse accepts, such as "3" or " 3 ", is matched only against TourID, so
        // a purely numeric name is never found by name.
        if (int.TryParse(identifier, out int tourId))
        {
            // Returns null when no tour matches or Items is null.
            return Items?.FirstOrDefault(x => x.TourID == tourId);
        }
        else
        {
            return Items?.FirstOrDefault(x => x.Name == identifier);
        }
    }
}
