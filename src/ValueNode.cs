/// <summary>
/// Base for nodes that hold one typed value plus a flag. Clone makes a shallow memberwise copy.
/// Append copies another node's flag, then converts its boxed value through this node's StoreValue,
/// and returns this.
/// </summary>
internal abstract class ValueNode
{
	private bool flag;

	public bool GetFlag()
	{
		return flag;
	}

	public void SetFlag(bool a)
	{
		flag = a;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public abstract object BoxedValue();

	[System.Runtime.CompilerServices.SpecialName]
	public abstract void StoreValue(object a);

	[System.Runtime.CompilerServices.SpecialName]
	public abstract ValueKind Kind();

	[System.Runtime.CompilerServices.SpecialName]
	public virtual bool IsReadOnly()
	{
		return false;
	}

	public virtual ValueNode Clone()
	{
		return (ValueNode)MemberwiseClone();
	}

	public virtual ValueNode Append(ValueNode a)
	{
		SetFlag(a.GetFlag());
		StoreValue(a.BoxedValue());
		return this;
	}
}
