/*
 * Records one exported record ID, marked as new or as updated.
 */
using System;

namespace FQ_Import_Export
{
    public class ExportLog
    {
        public Guid AssetID { get; set; }

        public bool isNew { get; set; }
    }
}
