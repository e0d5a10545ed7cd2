CREATE TABLE IF NOT EXISTS `const_category` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `order` int NOT NULL,
    `type` int NOT NULL,
    `public` int NOT NULL,
    `consts` longtext CHARACTER SET utf8mb4 NULL,
    `creator_id` int unsigned NULL,
    `parent_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_const_category_parent_id` ON `const_category` (`parent_id`);
