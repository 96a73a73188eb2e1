using UnityEngine;

public partial class followPlayer : MonoBehaviour
{
    public GameObject player;

    // Update is called once per frame
    void Update()
    {
        // Copies only x and y; z stays at -1 whatever the player's depth.
        this.transform.position = new Vector3(player.transform.position.x, player.transform.position.y, -1f);
    }
}
