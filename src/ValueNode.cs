internal abstract class ValueNode
{
	private bool flag;

	public bool ff()
	{
		return flag;
	}

	public void ff(bool a)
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
		ff(a.ff());
		StoreValue(a.BoxedValue());
		return this;
	}
}
