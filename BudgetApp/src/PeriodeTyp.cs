/*
 * Numbers the seven recurrence periods from 1, with ZweiMonate taking 7 after Jahr.
 */
namespace BudgetApp
{
    public enum PeriodeTyp
    {
        Woche = 1,
        VierzehnTage = 2,
        Monat = 3,
        Quartal = 4,
        Halbjahr = 5,
        Jahr = 6,
        ZweiMonate = 7
    }

}
