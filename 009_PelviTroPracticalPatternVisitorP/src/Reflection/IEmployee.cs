/*
 * An element that receives a visitor through its Accept method.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Reflection
{
    public interface IEmployee
    {
        void Accept(IVisitor visitor);
    }
}
