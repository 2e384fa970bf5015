using System;

namespace MelneVan.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Viewitem for the sortmark control
    /// </summary>
    public class SortMarkViewItem
    {
        /// <summary>
        /// Gets or sets the current mark of the sortmarkviewitem
        /// </summary>
        public string CurrentMark { get; set; }

        /// <summary>
        /// Gets or sets the new mark of the sortmarkviewitem
        /// </summary>
        public string NewMark { get; set; }

        /// <summary>
        /// Gets or sets the id of the current sortmarkviewitem
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the last id of the sortmarkviewitem
        /// </summary>
        public string LastSortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the calculated index for the sortmarkviewitem
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Gets or sets the last calculated index for the sortmarkviewitem
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Summarises all six values on one line. Each value is read as it is at the call, so an
        /// unset property shows as an empty gap after its label rather than failing.
        /// </summary>
        public override string ToString()
        {
            // The labels "Calculated Index" and "Last Calculated Index" belong to
            // CalculatedSortMarkId and LastCalculatedSortMarkId. Anything that parses this text
            // depends on these exact labels and this field order.
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
