/*
 * An element that takes a visitor through its Accept call.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Delegating
{
    public interface IEmployee
    {
        void Accept(IVisitor visitor);
    }
}
