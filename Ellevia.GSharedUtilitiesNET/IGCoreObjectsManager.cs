/*
 * Contract for an object that hands out registries, server objects, addresses and connection state
 * for each connection alias. It also raises events when connections, the config control type or
 * the system settings change. Each method takes an optional alias that defaults to null, and what
 * null selects is left to the implementation.
 */
using System;

using ALVEZO.Ellevia.Wrapper.DBI;

namespace Ellevia.GSharedUtilitiesNET
{
    public interface IGCoreObjectsManager
    {
        ElleviaRegistry GetSetupRegistry(string connectionAlias = null);

        ElleviaRegistry GetStreamingRegistry(string connectionAlias = null);

        ElleviaRegistry GetHardwareRegistry(string connectionAlias = null);

        ElleviaServer GetElleviaServer(string connectionAlias = null);

        bool IsSelroLixObjectConnected(string connectionAlias = null);

        String GetServerAddress(string connectionAlias = null);

        void SetSetupChanged(bool changed, string connectionAlias = null);

        void SetCUAManaged(bool managed, string connectionAlias = null);

        /// <summary>
        /// Change of any connection
        /// </summary>
        event EventHandler ConnectionChangeEvent;

        /// <summary>
        /// Change of a config control type
        /// </summary>
        event EventHandler ConfigControlChangeEvent;

        event EventHandler SystemSettingsChangedEvent;
    } 
}
