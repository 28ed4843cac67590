/*
 * Visitor contract with separate callbacks for managers and for general employees.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Classic
{
    public interface IVisitor
    {
        void VisitEmployee(IEmployee employee);

        void VisitManager(Manager manager);
    }
}
