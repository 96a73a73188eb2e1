/*
 * Reads the arrow keys each frame into four direction flags, moves the object by those flags on
 * each physics step, and passes them to an Animator. Update writes the flags and the animator
 * parameters. FixedUpdate reads the flags and sets direction, so the Direction value sent in
 * Update comes from the last physics step.
 */
using UnityEngine;

public partial class PlayerMovement : MonoBehaviour
{
    public float moveSpeed = 5f;
    public Animator animator;
    private bool moveUp, moveDown, moveLeft, moveRight;
    /// <summary>
    /// Holds 0 for up, 1 for left, 2 for down or 3 for right, and keeps its last value while idle.
    /// </summary>
    private int direction;

    private void Update()
    {
        inputMove();
        setAnimationVar();
    }

    private void FixedUpdate()
    {
        MovePlayer();
    }

    private void inputMove()
    {
        
        // Each test excludes the opposite key, so holding up and down together leaves both flags
        // false.
        if (Input.GetKey("up") && !Input.GetKey("down"))
        {
            moveUp = true;
        }
        else
        {
           moveUp = false;
        }
        if (Input.GetKey("right") && !Input.GetKey("left"))
        {
            moveRight = true;
        }
        else
        {
            moveRight = false;
        }
        if (Input.GetKey("left") && !Input.GetKey("right"))
        {
            moveLeft = true;
        }
        else
        {
            moveLeft = false;
        }
        if (Input.GetKey("down") && !Input.GetKey("up"))
        {
            moveDown = true;
        }
        else
        {
            moveDown = false;
        }
    }
    private void MovePlayer()
    {
        // Diagonals apply two branches, and the later one sets direction, so up plus right gives
        // 3.
        if (moveDown == true)
        {
            this.direction = 2;
            transform.Translate(Vector3.down * moveSpeed * Time.deltaTime);
        }
        if (moveUp == true)
        {
            this.direction = 0;
            transform.Translate(Vector3.up * moveSpeed * Time.deltaTime);
        }

        if (moveLeft == true)
        {
            this.direction = 1;
            transform.Translate(Vector3.left * moveSpeed * Time.deltaTime);
        }
        if (moveRight == true)
        {
            this.direction = 3;
            transform.Translate(Vector3.right * moveSpeed * Time.deltaTime);
        }
    }

    private bool checkIsMoving()
    {
        if (moveDown == true || moveUp== true || moveRight == true || moveLeft == true)
        {
            return true;
        }
        return false;
    }

    private void setAnimationVar()
    {
        this.animator.SetBool("Move Right", moveRight);
        this.animator.SetBool("Move Left", moveLeft);
        this.animator.SetBool("Move Up", moveUp);
        this.animator.SetBool("Move Down", moveDown);

        this.animator.SetBool("isMoving", checkIsMoving());

        this.animator.SetInteger("Direction", direction);
    }
}
