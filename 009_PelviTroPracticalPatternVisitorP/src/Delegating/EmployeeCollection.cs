/*
 * Hands a visitor to each stored employee's own Accept, in list order.
 */
using System.Collections.Generic;

namespace PelviTro.PracticalPattern.VisitorPattern.Delegating
{
    public class EmployeeCollection : List<IEmployee>
    {
        /// <summary>
        /// Any exception from an employee's Accept stops the loop for the remaining employees.
        /// </summary>
        public virtual void Accept(IVisitor visitor)
        {
            foreach (var employee in this)
                employee.Accept(visitor);
        }
    }
}
