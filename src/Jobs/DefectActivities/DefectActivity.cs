/*
 * A job child activity recording a defect: its type, description, detail, action, category, an
 * optional back-charge amount and service provider, and its locations. Nothing in this class ties
 * IsBackCharged to the amount or the provider.
 */
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Jobs.DefectActivities {
    public class DefectActivity : JobChildActivity {
        public Guid? DefectTypeId { get; set; }
        public string DefectDescription { get; set; }
        public string DefectDetail { get; set; }
        public string DefectAction { get; set; }
        public bool IsBackCharged { get; set; }
        public decimal? BackChargedAmount { get; set; }
        public Guid? BackChargedServiceProviderId { get; set; }
        public Guid DefectCategoryId { get; set; }
        public IList<DefectActivityLocation> Locations { get; } = new List<DefectActivityLocation>();
    }
}
