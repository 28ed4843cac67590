/*
 * An element that hands itself to the visitor's matching Visit method.
 */
namespace PelviTro.PracticalPattern.VisitorPattern.Classic
{
    public interface IEmployee
    {
        void Accept(IVisitor visitor);
    }
}
