/*
 * Dispatches to the visitor's VisitManager and passes itself as a Manager.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Classic
{
    public class Manager : IEmployee
    {
        public void Accept(IVisitor visitor)
        {
            visitor.VisitManager(this);
        }
    }
}
