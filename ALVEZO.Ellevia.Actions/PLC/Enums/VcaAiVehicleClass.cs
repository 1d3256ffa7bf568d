/*
 * Seven vehicle kinds numbered 0 to 6, starting with Car.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiVehicleClass
    {
        Car = 0,
        Truck = 1,
        TruckTrailer = 2,
        Bus = 3,
        Bike = 4,
        Motorbike = 5,
        Scooter = 6,
    }
}
