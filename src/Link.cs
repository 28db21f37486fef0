/// <summary>
/// A node that points at another node.
/// </summary>
internal abstract class Link : ValueNode
{
}
