/*
 * Generic base for workflows: an identified, named container whose activity list holds one
 * Activity subtype and is created empty per instance.
 */
using System;
using System.Collections.Generic;

using FenvoRix.OnSite.Domain.Activities;

namespace FenvoRix.OnSite.Domain
{
    public abstract class Workflow<TActivity> where TActivity : Activity
    {
        public Guid WorkflowID { get; set; }
        public string Name { get; set; }
        public IList<TActivity> Activities { get; } = new List<TActivity>();
    }
}
