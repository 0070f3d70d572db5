/*
 * Holds Summe and a tabstop array; tabstop stays null until assigned.
 */
namespace BudgetApp {
	public class TabellenInfo {
		public int Summe;
		public int[] tabstop;

		public TabellenInfo() {
		}
	}
}
