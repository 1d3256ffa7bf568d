/*
 * Controls tours, each call addressed by a global number: a tour is started by name or by id, then
 * paused, resumed, stepped to the previous or next position, or stopped.
 */
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IPlcWrapperTours : IDisposable
    {
        void StartTour(int GlobalNo, string TourName);
        void StartTour(int GlobalNo, int TourID);
        void PauseTour(int GlobalNo);
        void ResumeTour(int GlobalNo);
        void PrevTourPosition(int GlobalNo);
        void NextTourPosition(int GlobalNo);
        void StopTour(int GlobalNo);
    }
}
