/*
 * Declares a MonoBehaviour with no fields or methods; attaching it adds no behaviour.
 */
using UnityEngine;

namespace UI
{
    public class MailAnnex : MonoBehaviour
    {

    }
}
