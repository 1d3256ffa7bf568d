/*
 * Holds tours in memory and seeds them with ten generated tours at construction. Lookups by tour
 * ID, name or global number return the first match. They throw ResourceNotFoundException, with
 * text from ExceptionMessageHelper, when nothing matches. Calling AssignPredefinedItems again
 * replaces the whole collection with a fresh set.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationToursRepository : IEmulationToursRepository
{
    #region -- Properties --

    public BlockingCollection<EmulationTour> EmulationTours { get; set; } = [];

    #endregion

    #region -- Ctors --

    public EmulationToursRepository()
    {
        AssignPredefinedItems();
    }

    #endregion

    #region -- Public methods --

    public void AssignPredefinedItems()
    {
        // Replaces the collection object itself, so references to the old collection keep the old
        // tours.
        EmulationTours = CreatePredefinedEmulationTours(10);
    }

    public BlockingCollection<EmulationTour> CreatePredefinedEmulationTours(
        int count,
        Func<int, bool[]>? isReserved = null,
        Func<int, bool>? isRunning = null,
        Func<int, GngPlcTourNotificationType>? tourNotificationType = null
    )
    {
        // The defaults make odd indexes reserved (a one-element array) and running. The
        // notification type defaults to int.MaxValue cast to the enum.
        isReserved ??= (i) => [DataHelper.IsOdd(i)];
        isRunning ??= (i) => DataHelper.IsOdd(i);
        tourNotificationType ??= (i) => (GngPlcTourNotificationType)int.MaxValue;

        BlockingCollection<EmulationTour> tours = [];
        for (int position = 0; position < count; position++)
        {
            // Positions are 0-based and indexes are 1-based. Position 0 gives index 1, GlobalNo
            // 1001, "Emulation Tour 1", StructSize 128, reserved and running. Position 1 gives
            // index 2, GlobalNo 1002, StructSize 256, neither reserved nor running.
            int index = position + 1;
            var tour = new EmulationTour()
            {
                GlobalNo = 1000 + index,
                Name = $"Emulation Tour {index}",
                Position = position,
                Reserved = isReserved!(index),
                Running = isRunning!(index),
                StructSize = (uint)index * 128,
                TourID = index,
                TourNotificationType = tourNotificationType!(index)
            };
            tours.Add(tour);
        }

        return tours;
    }

    public List<EmulationTour> GetTours()
    {
        // The list is a new copy, but it holds the same tour objects, so changes to a tour show in
        // the repository.
        return EmulationTours.ToList();
    }

    public EmulationTour GetTour(int tourID)
    {
        return
            EmulationTours.FirstOrDefault(t => t.TourID == tourID)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.TourIdNotFoundMessage(tourID));
    }

    public EmulationTour GetTour(string tourName)
    {
        // Matching uses string ==, which is ordinal and case-sensitive. "emulation tour 1" does
        // not find "Emulation Tour 1".
        return
            EmulationTours.FirstOrDefault(t => t.Name == tourName)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.TourNameNotFoundMessage(tourName));
    }

    public EmulationTour FindTourByGlobalNo(int globalNo)
    {
        return
            EmulationTours.FirstOrDefault(t => t.GlobalNo == globalNo)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.TourGlobalNoNotFoundMessage(globalNo));
    }

    #endregion
}
