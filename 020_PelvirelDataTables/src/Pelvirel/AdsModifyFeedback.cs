/*
 * Adds a modify event to Feedback; OnModify passes the event, itself and the arguments to Fire.
 */
using Pelvirel.Domein;

namespace Pelvirel;

public class AdsModifyFeedback : Feedback
{
    public delegate void AdsModifyEventHandler(object sender, AdsModifyEventArgs e);
    public event AdsModifyEventHandler? ModifyEvent;

    public virtual void OnModify(AdsModifyEventArgs e)
    {
        this.Fire(ModifyEvent, this, e);
    }
}
