/*
 * Entry kind: Przelew gives letter C and Wyplata gives D.
 */
namespace Mt940.Models.Responses
{
    public enum TypTransakcji
    {
        Przelew,
        Wyplata
    }
}
