/*
 * Declares the callback signature for handlers that receive an IndesignEventArgs argument.
 */
namespace CustomJidoriDefine
{
	public delegate void InDesignEventHandler(object sender, IndesignEventArgs e);
}
