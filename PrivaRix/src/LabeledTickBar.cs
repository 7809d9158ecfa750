namespace PrivaRix
{
    /// <summary>
    /// The labelled tick bar beside NewMeterControl's meter. CoarseGainTickBar draws the same
    /// labels, so this is that bar under the name the meter's XAML uses; place it on the Right.
    /// </summary>
    public class LabeledTickBar : CoarseGainTickBar
    {
    }
}
