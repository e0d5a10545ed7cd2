CREATE TABLE IF NOT EXISTS `game_app_extend` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `game_id` longtext CHARACTER SET utf8mb4 NULL,
    `is_request_data` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_app_extend` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `game_app_identify` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `market_id` int NOT NULL,
    `bundle_id` longtext CHARACTER SET utf8mb4 NULL,
    `app_id` bigint NULL,
    `game_id` longtext CHARACTER SET utf8mb4 NULL,
    `is_request_data` tinyint NOT NULL,
    `full_d_i_a` tinyint NOT NULL,
    `full_install` tinyint NOT NULL,
    `full_duration` tinyint NOT NULL,
    `full_duration_total` tinyint NOT NULL,
    `full_rank_history` tinyint NOT NULL,
    `full_retention_active_month` tinyint NOT NULL,
    `full_active_month` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_app_identify` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `game_manufactory` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `cn_name` longtext CHARACTER SET utf8mb4 NULL,
    `en_name` longtext CHARACTER SET utf8mb4 NULL,
    `code` longtext CHARACTER SET utf8mb4 NULL,
    `creator_name` longtext CHARACTER SET utf8mb4 NULL,
    `creator_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_manufactory` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `game_uniformity_game` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `uniformity_name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_uniformity_game` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `monitor_combination` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `comparison_type` int NOT NULL,
    `uniformity_id` longtext CHARACTER SET utf8mb4 NULL,
    `comparison_uniformity_id` longtext CHARACTER SET utf8mb4 NULL,
    `comparison_uniformity_name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_monitor_combination` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `game_manufactory_uniformity_game` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `manufactory_id` bigint unsigned NOT NULL,
    `uniformity_game_id` bigint unsigned NOT NULL,
    `tie_type` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_manufactory_uniformity_game` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `game_uniformity_game_app` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `uniformity_game_id` bigint unsigned NOT NULL,
    `game_id` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_game_uniformity_game_app` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_game_manufactory_uniformity_game_manufactory_id` ON `game_manufactory_uniformity_game` (`manufactory_id`);

CREATE INDEX IF NOT EXISTS `IX_game_manufactory_uniformity_game_uniformity_game_id` ON `game_manufactory_uniformity_game` (`uniformity_game_id`);

CREATE INDEX IF NOT EXISTS `IX_game_uniformity_game_app_uniformity_game_id` ON `game_uniformity_game_app` (`uniformity_game_id`);
