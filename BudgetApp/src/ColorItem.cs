/*
 * Pairs display text with foreground and background colors, starting as "???" in blue on red;
 * ToString returns the text, and Copy overwrites all three values from another item.
 */
namespace BudgetApp {
	using System.Drawing;
public class ColorItem {
	private System.Drawing.Color fore;
	private System.Drawing.Color back;
	private string text;
	public ColorItem() {
		this.fore = System.Drawing.Color.Blue;
		this.back = System.Drawing.Color.Red;
		this.text = "???";
	}
	/// <summary>
	/// A null item throws NullReferenceException before any field changes.
	/// </summary>
	public void Copy(ColorItem item) {
		this.text = item.text;
		this.ForeColor = item.ForeColor;
		this.BackColor = item.BackColor;
	}
	public string Text {
		get {
			return this.text;
		}
		set {
			this.text = value;
		}
	}
	public System.Drawing.Color BackColor {
		get {
			return this.back;
		}
		set {
			this.back = value;
		}
	}
	public System.Drawing.Color ForeColor {
		get {
			return this.fore;
		}
		set {
			this.fore = value;
		}
	}
	public override string ToString() {
		return this.Text;
	}
}
}
