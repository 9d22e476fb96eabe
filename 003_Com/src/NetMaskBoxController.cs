/*
 * Hides maskImg on Start and shows it once more than one second of frame time has built up in
 * Update. After that the timer keeps counting, but nothing else changes.
 */
using UnityEngine;

public class NetMaskBoxController : MonoBehaviour
{
    private const float OWN_SELF_TIME = 15f;
    public GameObject maskImg;
    private float timer;

    private void Start()
    {
        this.Init();
    }

    private void Update()
    {
        this.MaskUpdate(Time.deltaTime);
    }

    public void Init()
    {
        this.maskImg.SetActive(false);
        this.timer = 0f;
    }

    public void MaskUpdate(float dt)
    {
        this.timer += dt;
        if (!this.maskImg.activeSelf && (this.timer > 1f))
        {
            this.maskImg.SetActive(true);
        }
    }
}
