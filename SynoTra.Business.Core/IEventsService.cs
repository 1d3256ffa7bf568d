using SynoTra.Business.Core.Models;
using SynoTra.Common;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to browse events on the G-Core server.
/// </summary>
public interface IEventsService
{
  /// <summary>
  /// Starts a new event.
  /// </summary>
  /// <param name="eventTypeID">The event type ID.</param>
  /// <returns>The StartEvent result data.</returns>
  StartEventResult StartEvent(long eventTypeID);

  /// <summary>
  /// Starts a new event and attach event data.
  /// </summary>
  /// <param name="eventTypeID">The event type ID.</param>
  /// <param name="eventDataSet">The event data.</param>
  /// <returns>The StartEvent result data.</returns>
  StartEventResult StartEvent(long eventTypeID, EventDataSet eventDataSet);

  /// <summary>
  /// Attaches additional data to a single event.
  /// </summary>
  /// <param name="eventTypeID">The event type ID.</param>
  /// <param name="eventDataSet">The event data.</param>
  /// <returns>The AttachEventData result data.</returns>
  AttachEventDataResult AttachEventData(long eventTypeID, EventDataSet eventDataSet);

  /// <summary>
  /// Stops an event.
  /// </summary>
  /// <param name="eventTypeID">The event type ID.</param>
  /// <returns>The StopEvent result data.</returns>
  StopEventResult StopEvent(long eventTypeID);

  /// <summary>
  /// Stops an event and attach event data.
  /// </summary>
  /// <param name="eventTypeID">The event type ID.</param>
  /// <param name="eventDataSet">The event data.</param>
  /// <returns>The StopEvent result data.</returns>
  StopEventResult StopEvent(long eventTypeID, EventDataSet eventDataSet);

  /// <summary>
  /// Stops an event.
  /// </summary>
  /// <param name="eventName">The event name.</param>
  /// <returns>The StopEvent result data.</returns>
  StopEventResult StopEvent(string eventName);

  /// <summary>
  /// Stops an event and attach event data.
  /// </summary>
  /// <param name="eventName">The event name.</param>
  /// <param name="eventDataSet">The event data.</param>
  /// <returns>The StopEvent result data.</returns>
  StopEventResult StopEvent(string eventName, EventDataSet eventDataSet);
  
  /// <summary>
  /// Returns an overview of all events.
  /// </summary>
  /// <returns>An overview of all events.</returns>
  IEnumerable<EventData> GetEvents();

  /// <summary>
  /// Returns an event by its ID.
  /// </summary>
  /// <param name="eventTypeID">The ID of the event.</param>
  /// <returns>The event data of the requested event.</returns>
  EventData GetEvent(long eventTypeID);
  
  /// <summary>
  /// Returns an event by its name.
  /// </summary>
  /// <param name="eventName">The name of the event.</param>
  /// <returns>The event data of the requested event.</returns>
  EventData GetEvent(string eventName);

  /// <summary>
  /// Returns only the header of an event by its ID.
  /// </summary>
  /// <param name="eventID">The ID of the event.</param>
  /// <returns>The event header.</returns>
  EventHeader GetEventHeader(long eventID);

  /// <summary>
  /// Returns the event action by its ID as Json.
  /// </summary>
  /// <param name="eventID">The ID of the event.</param>
  /// <returns>The requested event action.</returns>
  string GetEventAction(long eventID);

  /// <summary>
  /// Queries a paged list of event headers with the parameters in the given page.
  /// </summary>
  /// <param name="page">The page to query including event filter attributes.</param>
  /// <returns>A paged list of event headers limited by the page size.</returns>
  /// <remarks>The SearchEvents POST request is a creative solution as a GET request with parameters causes problems in the swagger documentation.
  /// The RequestBody for a GET request is officially undefined and therefore not displayed in the swagger documentation.</remarks>
  CursorPageResult<EventHeader> SearchEvents(EventSearchCursorModel page);
  
  /// <summary>
  /// Queries a paged list of event data with the parameters in the given page.
  /// </summary>
  /// <param name="page">The page to query including event filter attributes.</param>
  /// <returns>A paged list of event data limited by the page size.</returns>
  /// <remarks>The SearchEventData POST request is a creative solution as a GET request with parameters causes problems in the swagger documentation.
  /// The RequestBody for a GET request is officially undefined and therefore not displayed in the swagger documentation.</remarks>
  CursorPageResult<EventDataSet> SearchEventData(EventDataSearchCursorModel page);
  
  /// <summary>
  /// Registers a subscriber for changes about events.
  /// </summary>
  /// <param name="subscriber">The subscriber to register.</param>
  void RegisterSubscriber(IEventsSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber for changes about events.
  /// </summary>
  /// <param name="subscriber">The subscriber to deregister.</param>
  void DeregisterSubscriber(IEventsSubscriber subscriber);
}

/// <summary>
/// Represents a notification subscriber for new event data.
/// </summary>
public interface IEventsSubscriber
{
  /// <summary>
  /// Notifies the subscriber of new event data.
  /// </summary>
  /// <param name="eventData">The new event data.</param>
  Task NotifyNewEventDataAsync(EventAndIndex eventData);
}
