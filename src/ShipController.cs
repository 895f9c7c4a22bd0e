/*
 * Moves the ship with physics: it starts with a forward velocity, then input events add sideways
 * thrust and gravity-trigger events add a sideways pull toward the centre. Both handlers are
 * subscribed on enable and removed on disable, so a disabled ship ignores these static events.
 */
using UnityEngine;

public class ShipController : MonoBehaviour
{
    public Rigidbody rigid;
    public float thrustForce;
    public float moveSpeed;
    public float gravityScale;

    void Start()
    {
        rigid = GetComponent<Rigidbody>();
        // Forward speed is set once here; the handlers below only add forces along the ship's
        // right axis.
        rigid.velocity = transform.forward * moveSpeed;
    }

    private void OnEnable()
    {
        InputManager.OnInput += HandleInputAction;

        GravityDetector.OnEnteringGravity += HandleGravityEffect;
    }

    private void OnDisable()
    {
        // Without removing these, the static events would keep invoking handlers on a disabled or
        // destroyed ship.
        InputManager.OnInput -= HandleInputAction;

        GravityDetector.OnEnteringGravity -= HandleGravityEffect;
    }

    void HandleInputAction(ActionType input)
    {
        if (input == ActionType.Right)
        {
            rigid.AddForce(transform.right * thrustForce);
        }
        if (input == ActionType.Left)
        {
            rigid.AddForce(transform.right * -thrustForce);
        }
    }

    private void HandleGravityEffect(Vector3 gravityCentre, Collider col)
    {
        var direction = gravityCentre - transform.position;
        // Only the player's own collider pulls the ship, as a unit sideways push toward the
        // centre, ignoring distance and the forward component.
        if(col.tag == "Player")
        {
            if(direction.x > 0)
            {
                direction = transform.right;
            }
            else
            {
                direction = -transform.right;
            }

            rigid.AddForce(direction * gravityScale);
        }
    }

}
