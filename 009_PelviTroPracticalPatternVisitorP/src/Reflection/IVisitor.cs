/*
 * Visitor contract with a single Visit entry point for every employee type.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Reflection
{
    public interface IVisitor
    {
        void Visit(IEmployee employee);
    }
}
