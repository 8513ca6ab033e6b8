/// <summary>
/// Holds an ordered array of objects; GetFirst and GetLast return null when it is empty.
/// </summary>
public sealed class ValueList
{
	private object[] values;

	public ValueList()
	{
        values = new object[0];
    }

	public ValueList(object value)
	{
		this.values = new object[]
		{
            value
		};
	}

	/// <summary>
	/// Keeps the given array itself, not a copy, so later changes to it show through GetValues.
	/// </summary>
	public ValueList(object[] values)
	{
        this.values = values;
    }

	/// <summary>
	/// Copies the existing values and appends newEvent, leaving the source list unchanged; two
	/// values plus one give a three-slot array.
	/// </summary>
	public ValueList(ValueList events, object newEvent)
	{
        values = new object[events.GetValues().Length + 1];
        for (int i = 0; i < this.values.Length - 1; i++)
        {
            values[i] = events.GetValues()[i];
        }
        values[values.Length - 1] = newEvent;
    }

	public static readonly ValueList Empty = new ValueList();

	public object[] GetValues()
	{
		return this.values;
	}

	public object GetLast()
	{
		if (this.values.Length > 0)
		{
			return this.values[this.values.Length - 1];
		}
		return null;
	}

	public object GetFirst()
	{
		if (this.values.Length > 0)
		{
			return this.values[0];
		}
		return null;
	}

	public bool IsEmpty()
	{
		return this.values.Length == 0;
	}
}
