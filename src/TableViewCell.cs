/*
 * Base component for list cells whose reuse key defaults to the runtime type name, so each
 * subclass gets its own key.
 */
using UnityEngine;

/// <summary>
/// Table view cell.
/// 这个类比较简单，除了复用Identifier，基本上没有其他需要访问的属性。
/// Cell样式对象继承本类即可。
/// </summary>
public class TableViewCell : MonoBehaviour
{
	/// <summary>
	/// Gets the reuse identifier.
	/// 默认实现是返回Cell对象的类型名称
	/// </summary>
	/// <value>The reuse identifier.</value>
	virtual public string reuseIdentifier
	{
		get
		{
			return GetType().Name;
		}
	}
}
