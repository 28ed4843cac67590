/*
 * Expects an EmployeeCollection to pass one visitor to each member in the order they were added,
 * with each member's Accept choosing the Visit method.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.VisitorPattern.Classic;

namespace Tests
{
    [TestClass]
    public class VisitorTest
    {
        /// <summary>
        /// Clerk takes the general VisitEmployee path, so the list mixes both kinds of visit.
        /// </summary>
        private class Clerk : IEmployee
        {
            public void Accept(IVisitor visitor)
            {
                visitor.VisitEmployee(this);
            }
        }

        /// <summary>
        /// Records an employee by reference and a manager by a marker string, so the assert can
        /// tell which method each visit used.
        /// </summary>
        private class Recorder : IVisitor
        {
            public List<object> Visits = new List<object>();

            public void VisitEmployee(IEmployee employee)
            {
                Visits.Add(employee);
            }

            public void VisitManager(Manager manager)
            {
                Visits.Add("VisitManager");
            }
        }

        [TestMethod]
        public void EachEmployeeIsVisitedInListOrder()
        {
            var first = new Clerk();
            var last = new Clerk();
            var visitor = new Recorder();

            new EmployeeCollection { first, new Manager(), last }.Accept(visitor);

            CollectionAssert.AreEqual(new object[] { first, "VisitManager", last }, visitor.Visits);
        }
    }
}
