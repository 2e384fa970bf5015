/*
 * Prism pub-sub events that publish a CustomConnectionBase when top cover or bottom pad block
 * items are added or removed.
 */
using Prism.Events;
using MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>;

public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>;
